/*
 * Holds one tareas row as loaded by BuscarTareas, with a private field behind each property. The
 * constructor reads every column by name. Text columns such as Recurrence and Reminder become
 * empty strings when NULL, while a NULL in any int, bool or date column makes the Convert call
 * throw InvalidCastException.
 */
using MySql.Data.Types;
using System;

namespace RenriRa
{
    public class AgendaTareas
    {



        /// <summary>
        /// movimientosAPP inserts 0 into this column.
        /// </summary>
        int gCRecord;
        public int GCRecord
        {
            get { return gCRecord; }
            set { gCRecord = value; }
        }

        /// <summary>
        /// Row key: movimientosAPP puts it in the appointment's Location after an insert and uses
        /// it in update and delete.
        /// </summary>
        int oID;
        public int OID
        {
            get { return oID; }
            set { oID = value; }
        }


        bool allDay;
        public bool AllDay
        {
            get { return allDay; }
            set { allDay = value; }
        }

        string description;
        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        DateTime finish;
        public DateTime Finish
        {
            get { return finish; }
            set { finish = value; }
        }

        /// <summary>
        /// Filled from the appointment's LabelId, just as Status is filled from its StatusId.
        /// </summary>
        int label;
        public int Label
        {
            get { return label; }
            set { label = value; }
        }

        /// <summary>
        /// The table's Location column, separate from the appointment's Location, which
        /// movimientosAPP uses to carry the OID.
        /// </summary>
        string location;
        public string Location
        {
            get { return location; }
            set { location = value; }
        }

        string recurrence;
        public string Recurrence
        {
            get { return recurrence; }
            set { recurrence = value; }
        }

        string reminder;
        public string Reminder
        {
            get { return reminder; }
            set { reminder = value; }
        }

        /// <summary>
        /// movimientosAPP stores the appointment's start time here and its end time in Finish.
        /// </summary>
        DateTime created;
        public DateTime Created
        {
            get { return created; }
            set { created = value; }
        }

        int status;
        public int Status
        {
            get { return status; }
            set { status = value; }
        }

        string subject;
        public string Subject
        {
            get { return subject; }
            set { subject = value; }
        }

        int appointmentType;
        public int AppointmentType
        {
            get { return appointmentType; }
            set { appointmentType = value; }
        }

        /// <summary>
        /// Matched against main.nIdProfesor when BuscarTareas loads a teacher's rows.
        /// </summary>
        int employee;
        public int Employee
        {
            get { return employee; }
            set { employee = value; }
        }

        int optimisticLockField;
        public int OptimisticLockField
        {
            get { return optimisticLockField; }
            set { optimisticLockField = value; }
        }

        public AgendaTareas(System.Data.DataRow fila)
        {
            GCRecord = Convert.ToInt32(fila["GCRecord"]);
            OID = Convert.ToInt32(fila["OID"]);
            AllDay = Convert.ToBoolean(fila["AllDay"]);
            Description = fila["Description"].ToString();
            Finish = Convert.ToDateTime(fila["Finish"]);
            Label = Convert.ToInt32(fila["Label"]);
            Location = fila["Location"].ToString();
            Recurrence = fila["Recurrence"].ToString();
            Reminder = fila["Reminder"].ToString();
            Created = Convert.ToDateTime(fila["Created"]);
                    
            Status = Convert.ToInt32(fila["Status"]);
            Subject = fila["Subject"].ToString();
            AppointmentType = Convert.ToInt32(fila["AppointmentType"]);
            Employee = Convert.ToInt32(fila["Employee"]);
            OptimisticLockField = Convert.ToInt32(fila["OptimisticLockField"]); 
        }

    }
}
