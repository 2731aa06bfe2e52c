/*
 * Reads and writes the school database for the main screen. Each method builds a SQL text, runs it
 * through the shared clsGlobal's SelectMQ on its conexion and checks the result with
 * Checar.Error_Query. It then turns the rows into Grupo, Materia, Agenda, CicloEscolar, Bimestre
 * or NotaRapida objects. The lookups return null on a failed query, and some also return null on
 * an empty result, while Autenticar reports every outcome in a Resultado. After a successful
 * write, the quick-note methods reload the employee's whole note list and return it. Every call
 * overwrites the query and MySelect fields with its own text and result.
 */
using System;
using MySql.Data.MySqlClient;
using MySql.Data.Types;
using System.Collections.Generic;
using System.Linq;
using RenriRa.clases;

namespace RenriRa
{
    public class AccesoPrincipal
    {
        /// <summary>
        /// Holds the SQL of the last call; every method replaces it before running.
        /// </summary>
        protected string query;
        
        /// <summary>
        /// Result of the last SelectMQ call, shared by all methods and replaced on each call.
        /// </summary>
        clsGlobal.SelectRM MySelect;

        /// <summary>
        /// Shared environment passed to the constructor; every query runs through its SelectMQ and
        /// conexion.
        /// </summary>
        clsGlobal varEntorno;

        string idtbcentros_;

        /// <summary>
        /// Escapes text that goes inside quotes the caller writes itself; null becomes an empty
        /// string, so the quoted literal is ''.
        /// </summary>
        private static string Escapar(string valor)
        {
            return valor == null ? "" : MySqlHelper.EscapeString(valor);
        }

        /// <summary>
        /// Turns a value into a quoted SQL literal: "5" becomes '5', with the text escaped by
        /// MySqlHelper.EscapeString. A null or empty value comes back unchanged, without quotes.
        /// </summary>
        private static string Valor(string valor)
        {
            if (string.IsNullOrEmpty(valor))
                return valor;
            return "'" + MySqlHelper.EscapeString(valor) + "'";
        }

        public Grupo DescripcionDeGrupoElegido(string nIdGrupos)
        {
            // The descripcion column is renamed grupo because the Grupo constructor reads
            // row["grupo"].
            query = "select idgrupos,grado,descripcion as grupo from grupos where idgrupos=" +
                      Valor(nIdGrupos);

            MySelect = varEntorno.SelectMQ(query, varEntorno.conexion);

            if (Checar.Error_Query(MySelect))
            {
                return null;
            }
            // Rows[0] is read without checking the row count, so null here means only that the
            // query failed.
            return new Grupo(MySelect.Table.Rows[0]);
        }
        public Materia DescripcionDeLaMateria( string nidMaterias_) 
        {
            query = "select idmaterias,materia from materias_internas where idmaterias=" +
                Valor(nidMaterias_);

            MySelect = varEntorno.SelectMQ(query, varEntorno.conexion);

            if (Checar.Error_Query(MySelect))
            {
               
                return null;
            }
            // As in DescripcionDeGrupoElegido, only a failed query yields null; the first row is
            // read directly.
            return new Materia(MySelect.Table.Rows[0]);
        }

        /// <summary>
        /// Picks the agenda of type 'm' whose date range contains the server's current time. Only
        /// the first matching row is used; with none, or on a failed query, the result is null.
        /// </summary>
        public Agenda DatosDeLaAgenda() 
        {
            // Both ends of the range are inclusive, so an agenda that starts or ends at this
            // moment still matches.
            query = "select idagenda,numero,anio,proceso_automatico,bimestre from agenda " +
                    "where fecha_inicio <=now() and fecha_final >=now() " +
                    "and tipo_agenda = 'm'";

            MySelect = varEntorno.SelectMQ(query, varEntorno.conexion);

            if (Checar.Error_Query(MySelect) || MySelect.Table.Rows.Count == 0)
            {
               
                return null;
            }
            return new Agenda(MySelect.Table.Rows[0]);
        
        }

        public CicloEscolar DatosCicloEscolar()
        {
            // fecha_fin is compared with today's date as a yyyy-mm-dd string, so a cycle that ends
            // today still counts. There is no ORDER BY, so the query does not fix which of several
            // open cycles comes back.
            query = "select * from ciclo_escolar where fecha_fin >=date_format(now(),'%Y-%m-%d') limit 1";
            
            MySelect = varEntorno.SelectMQ(query, varEntorno.conexion);

            if (Checar.Error_Query(MySelect))
            {
               
                return null;
            }

            if (MySelect.Table.Rows.Count > 0)
            {
                return new CicloEscolar(MySelect.Table.Rows[0]);
            }
            return null;
        }

        /// <summary>
        /// Checks whether calificaciones already has a row for this center, school cycle, bimester
        /// and group. The first such row comes back as a Bimestre, and null means either no row or
        /// a failed query.
        /// </summary>
        public Bimestre VerificarBimestres(string nidtbCentros, string cicloEscolar, string bimestre, string nidgrupos)
        {
            query = "select * from calificaciones where idtbcentros=" + Valor(nidtbCentros) +
                    " and idciclo_escolar=" + Valor(cicloEscolar) + " and bimestre=" + Valor(bimestre) +
                    " and idgrupos=" + Valor(nidgrupos);

            

            MySelect = varEntorno.SelectMQ(query, varEntorno.conexion);

            if (Checar.Error_Query(MySelect))
            {
               
                return null;
            }
            else if (MySelect.Table.Rows.Count > 0)
                return new Bimestre(MySelect.Table.Rows[0]);
            else
                return null;
        }

        /// <summary>
        /// Looks up an active user by name and password. An empty field runs no query; NumeroError
        /// is 1 for it, 2 for a wrong user or password and 3 for a failed query.
        /// </summary>
        public Resultado Autenticar(string usuario, string password)
        {
            if (string.IsNullOrEmpty(usuario) || string.IsNullOrEmpty(password))
                return new Resultado("Escriba su usuario y su contraseña", 1);

            // User and password go in as MySqlParameter values, and only rows with status=1 can
            // match.
            query = "select idusuarios,usuario,password,nombre,idempleado,tipo_acceso,tipo_materia from usuarios " +
                    "where usuario=@usuario and password=@password and status=1";

            MySelect = varEntorno.SelectMQ(query, varEntorno.conexion,
                new MySqlParameter("@usuario", usuario), new MySqlParameter("@password", password));

            // The first message from SelectMQ becomes the Error text.
            if (Checar.Error_Query(MySelect))
                return new Resultado(MySelect.errors[0], 3);

            if (MySelect.Table.Rows.Count == 0)
                return new Resultado("Usuario o contraseña incorrectos", 2);

            // On success NumeroError is 0 and Autenticado is true, and idempleado fills
            // NIdProfesor; the whole row also builds the Usuario.
            System.Data.DataRow fila = MySelect.Table.Rows[0];
            return new Resultado("", 0, Convert.ToInt32(fila["idempleado"]), Convert.ToInt32(fila["tipo_acceso"]),
                Convert.ToInt32(fila["idusuarios"]), true, fila["tipo_materia"].ToString(), new Usuario(fila));
        }

        public AccesoPrincipal(clsGlobal global, string idtbcentros)
        {
            varEntorno = global;
            idtbcentros_ = idtbcentros;
        }

        /// <summary>
        /// Returns all notes of one employee: null on a failed query, and an empty list when there
        /// are none.
        /// </summary>
        public List<NotaRapida> cargarNotasRapidas(int idEmpleado)
        {
            List<NotaRapida> retorna = new List<NotaRapida>();

            // The CASE gives statusDescripcion 'Activo' for status 1 and 'Eliminado' for 2, and
            // the NotaRapida constructor needs that column. Sorting by status puts active notes
            // before deleted ones, newest first within each group.
            query = "select *,CASE `status` when 1 then 'Activo' when 2 then 'Eliminado' end as statusDescripcion from notasrapidas where idempleado="+ idEmpleado +" order by status,fecha desc";

            MySelect = varEntorno.SelectMQ(query, varEntorno.conexion);

            if (Checar.Error_Query(MySelect))
            {
                return null;
            }
            else
            {
                for (int i = 0; i < MySelect.Table.Rows.Count; i++)
                {
                    retorna.Add(new NotaRapida(MySelect.Table.Rows[i]));
                }

                return retorna;
            }
        }

        public List<NotaRapida> guardarNotaRapida(NotaRapida objeto)
        {
            // New notes start with status 1, and both fecha and last_update take the server's
            // now(). IdEmpleado is an int, so it goes in without quotes.
            query = " insert into notasRapidas (redaccion,fecha,status,last_update,idEmpleado) values('"+ Escapar(objeto.Redaccion) + "',now(),1,now(),"+ objeto.IdEmpleado +")";

            MySelect = varEntorno.SelectMQ(query, varEntorno.conexion);

            if (Checar.Error_Query(MySelect))
            {
                return null;
            }
            else
            {
                // Reloads from the database, so the returned list includes the new note with its
                // generated idNotas.
                return cargarNotasRapidas(objeto.IdEmpleado);
            }
        }

        public List<NotaRapida> actualizarNotaRapida(NotaRapida objeto)
        {
            // Only the text and last_update change, and the note is picked by IdNotas alone.
            query = "update notasRapidas  set redaccion='" + Escapar(objeto.Redaccion) + 
                "', last_update = now() where idNotas=" + objeto.IdNotas;

            MySelect = varEntorno.SelectMQ(query, varEntorno.conexion);

            if (Checar.Error_Query(MySelect))
            {
                return null;
            }
            else
            {
                // The reload uses objeto.IdEmpleado, so the object must carry the owner's id as
                // well as IdNotas.
                return cargarNotasRapidas(objeto.IdEmpleado);
            }
        }


        public List<NotaRapida> eliminarNotaRapida(NotaRapida objeto)
        {
            // Deleting only sets status to 2, so the note stays in the table and comes back from
            // cargarNotasRapidas marked Eliminado, after the active ones.
            query = "update notasRapidas  set status=2, last_update = now() where idNotas=" +
                objeto.IdNotas;

            MySelect = varEntorno.SelectMQ(query, varEntorno.conexion);

            if (Checar.Error_Query(MySelect))
            {
                return null;
            }
            else
            {
                return cargarNotasRapidas(objeto.IdEmpleado);
            }
        }


    }
}
