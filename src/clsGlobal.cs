/*
 * Groups helpers for Spanish text and for MySQL and SMTP access. DevuelveLetras writes an amount
 * with two decimals as Spanish words with a peso suffix, building it from Centenas, Decenas and
 * Unidades, which each render a fixed-width digit group; mes_letras names a month. SelectMQ runs a
 * query with parameters into a SelectRM, reopening the connection and retrying when the error text
 * matches FailMySql. EnviarMAIL sends one HTML message and reports the outcome in a Mail. The
 * number and month helpers keep no state, and SelectMQ reads only its arguments and FailMySql.
 */
using System;
using System.Windows.Forms;
using System.Net;
using System.Net.Mail;
using System.Data;

namespace RenriRa
{
    public class clsGlobal
    {
        public FrmPrincipal objFrmmain;

        public MySql.Data.MySqlClient.MySqlTransaction MyTrans;
        public MySql.Data.MySqlClient.MySqlConnection conexion;

        /// <summary>
        /// Substrings matched against a caught exception: entries 0 to 2 against its Message, and
        /// entry 3 against its Source together with entry 4 against its Message. A match makes the
        /// failure retryable in SelectMQ.
        /// </summary>
        private string[] FailMySql = { "Lost connection",
                                         "Connection unexpectedly terminated",
                                         "DataReader associated with this Connection",
                                         "MySql.Data",
                                         "Object reference not set to an instance of an object."};

        #region NumerorEnLetras

        /// <summary>
        /// Maps a single digit string to its word; anything other than "0" to "9" gives an empty
        /// string.
        /// </summary>
        string Unidades(string uni)
        {
            String Numero = "";
            if (uni == "0") Numero = "Cero";
            else if (uni == "1") Numero = "Uno";
            else if (uni == "2") Numero = "Dos";
            else if (uni == "3") Numero = "Tres";
            else if (uni == "4") Numero = "Cuatro";
            else if (uni == "5") Numero = "Cinco";
            else if (uni == "6") Numero = "Seis";
            else if (uni == "7") Numero = "Siete";
            else if (uni == "8") Numero = "Ocho";
            else if (uni == "9") Numero = "Nueve";
            return Numero;
        }

        /// <summary>
        /// Renders a two-digit string: 10 to 29 each have their own word, 30 to 99 are a tens word
        /// plus " y " and the unit, and a leading 0 gives just the unit. For example "47" gives
        /// "Cuarenta y Siete", "40" gives "Cuarenta" and "00" gives an empty string.
        /// </summary>
        String Decenas(string dec)
        {
            String Numero = "";

            if (dec.Substring(0, 1) == "1")
            {
                if (dec.Substring(1, 1) == "0") Numero = "Diez";
                else if (dec.Substring(1, 1) == "1") Numero = "Once";
                else if (dec.Substring(1, 1) == "2") Numero = "Doce";
                else if (dec.Substring(1, 1) == "3") Numero = "Trece";
                else if (dec.Substring(1, 1) == "4") Numero = "Catorce";
                else if (dec.Substring(1, 1) == "5") Numero = "Quince";
                else if (dec.Substring(1, 1) == "6") Numero = "Dieciseis";
                else if (dec.Substring(1, 1) == "7") Numero = "Diecisiete";
                else if (dec.Substring(1, 1) == "8") Numero = "Dieciocho";
                else if (dec.Substring(1, 1) == "9") Numero = "Diecinueve";
            }
            else if (dec.Substring(0, 1) == "2")
            {
                if (dec.Substring(1, 1) == "0") Numero = "Veinte";
                else if (dec.Substring(1, 1) == "1") Numero = "Veintiuno";
                else if (dec.Substring(1, 1) == "2") Numero = "Veintidós";
                else if (dec.Substring(1, 1) == "3") Numero = "Veintitres";
                else if (dec.Substring(1, 1) == "4") Numero = "Veinticuatro";
                else if (dec.Substring(1, 1) == "5") Numero = "Veinticinco";
                else if (dec.Substring(1, 1) == "6") Numero = "Veintiseis";
                else if (dec.Substring(1, 1) == "7") Numero = "Veintisiete";
                else if (dec.Substring(1, 1) == "8") Numero = "Veintiocho";
                else if (dec.Substring(1, 1) == "9") Numero = "Veintinueve";
            }
            else if (dec.Substring(0, 1) == "3")
            {
                Numero = "Treinta";
                if (dec.Substring(1, 1) != "0") Numero = Numero + " y " + Unidades(dec.Substring(1, 1));
            }
            else if (dec.Substring(0, 1) == "4")
            {
                Numero = "Cuarenta";
                if (dec.Substring(1, 1) != "0") Numero = Numero + " y " + Unidades(dec.Substring(1, 1));
            }
            else if (dec.Substring(0, 1) == "5")
            {
                Numero = "Cincuenta";
                if (dec.Substring(1, 1) != "0") Numero = Numero + " y " + Unidades(dec.Substring(1, 1));
            }
            else if (dec.Substring(0, 1) == "6")
            {
                Numero = "Sesenta";
                if (dec.Substring(1, 1) != "0") Numero = Numero + " y " + Unidades(dec.Substring(1, 1));
            }
            else if (dec.Substring(0, 1) == "7")
            {
                Numero = "Setenta";
                if (dec.Substring(1, 1) != "0") Numero = Numero + " y " + Unidades(dec.Substring(1, 1));
            }
            else if (dec.Substring(0, 1) == "8")
            {
                Numero = "Ochenta";
                if (dec.Substring(1, 1) != "0") Numero = Numero + " y " + Unidades(dec.Substring(1, 1));
            }
            else if (dec.Substring(0, 1) == "9")
            {
                Numero = "Noventa";
                if (dec.Substring(1, 1) != "0") Numero = Numero + " y " + Unidades(dec.Substring(1, 1));
            }
            else if (dec.Substring(0, 1) == "0")
            {
                if (dec.Substring(1, 1) != "0") Numero = Unidades(dec.Substring(1, 1));
            }
            return Numero;
        }

        /// <summary>
        /// Renders a three-digit string. A leading 0 gives a space followed by the Decenas text, or
        /// an empty string for "000"; the check for 1 starts a new if, so a leading 0 matches none
        /// of the later branches and keeps that value. "100" is "Cien", but "105" is "Ciento Cinco"
        /// and "234" is "Doscientos Treinta y Cuatro".
        /// </summary>
        String Centenas(string cen)
        {
            String Numero = "";
            if (cen.Substring(0, 1) == "0")
            {
                if (cen.Substring(1, 2) == "00") Numero = "";
                else Numero = " " + Decenas(cen.Substring(1, 2));
            }
            if (cen.Substring(0, 1) == "1")
            {
                if (cen.Substring(1, 2) == "00") Numero = "Cien";
                else Numero = "Ciento " + Decenas(cen.Substring(1, 2));
            }
            else if (cen.Substring(0, 1) == "2")
            {
                Numero = "Doscientos";
                if (cen.Substring(1, 2) != "00") Numero = Numero + " " + Decenas(cen.Substring(1, 2));
            }
            else if (cen.Substring(0, 1) == "3")
            {
                Numero = "Trescientos";
                if (cen.Substring(1, 2) != "00") Numero = Numero + " " + Decenas(cen.Substring(1, 2));
            }
            else if (cen.Substring(0, 1) == "4")
            {
                Numero = "Cuatrocientos";
                if (cen.Substring(1, 2) != "00") Numero = Numero + " " + Decenas(cen.Substring(1, 2));
            }
            else if (cen.Substring(0, 1) == "5")
            {
                Numero = "Quinientos";
                if (cen.Substring(1, 2) != "00") Numero = Numero + " " + Decenas(cen.Substring(1, 2));
            }
            else if (cen.Substring(0, 1) == "6")
            {
                Numero = "Seiscientos";
                if (cen.Substring(1, 2) != "00") Numero = Numero + " " + Decenas(cen.Substring(1, 2));
            }
            else if (cen.Substring(0, 1) == "7")
            {
                Numero = "Setecientos";
                if (cen.Substring(1, 2) != "00") Numero = Numero + " " + Decenas(cen.Substring(1, 2));
            }
            else if (cen.Substring(0, 1) == "8")
            {
                Numero = "Ochocientos";
                if (cen.Substring(1, 2) != "00") Numero = Numero + " " + Decenas(cen.Substring(1, 2));
            }
            else if (cen.Substring(0, 1) == "9")
            {
                Numero = "Novecientos";
                if (cen.Substring(1, 2) != "00") Numero = Numero + " " + Decenas(cen.Substring(1, 2));
            }
            return Numero;
        }

        /// <summary>
        /// Expects the integer digits, one separator character, then exactly two cent digits, such
        /// as "1234.56". Lcentimos is the length minus three, so it counts the integer digits and
        /// picks the branch, and each branch splits those digits into groups for Centenas, Decenas
        /// and Unidades.
        /// </summary>
        public string DevuelveLetras(string cadena)
        {
            string Numero = "";
            int Lcadena = cadena.Length;
            int Lcentimos = Lcadena - 3;
            if (Lcentimos == 1)
            {
                Numero = Unidades(cadena.Substring(0, 1));
            }
            if (Lcentimos == 2)
            {
                Numero = Decenas(cadena.Substring(0, 2));
            }
            if (Lcentimos == 3)
            {
                Numero = Centenas(cadena.Substring(0, 3));
            }
            if (Lcentimos == 4)
            {
                // A leading 1 gives "Mil" rather than "Uno Mil". Tracing "1234.56": Lcentimos is 4
                // and Centenas("234") is "Doscientos Treinta y Cuatro"; the cents are added at the
                // end, giving "Mil Doscientos Treinta y Cuatro Pesos 56/100 M.N.".
                Numero = (cadena.Substring(0, 1) == "1" ? "Mil " : Unidades(cadena.Substring(0, 1)) + " Mil ") + Centenas(cadena.Substring(1, 3));
            }
            if (Lcentimos == 5)
            {
                Numero = Decenas(cadena.Substring(0, 2)) + " Mil " + Centenas(cadena.Substring(2, 3));
            }
            if (Lcentimos == 6)
            {
                Numero = Centenas(cadena.Substring(0, 3)) + " Mil " + Centenas(cadena.Substring(3, 3));
            }
            // Seven digits split as 1, 3 and 3. When the thousands group is "000", Mil is left out
            // and only a nonzero last group is added, so "2000500.00" gives "Dos Millones
            // Quinientos Pesos 00/100 M.N.".
            if (Lcentimos == 7)
            {
                if (cadena.Substring(0, 1) == "1")
                {
                    Numero = "Un Millón";
                    if (cadena.Substring(1, 3) != "000") Numero = Numero + " " + Centenas(cadena.Substring(1, 3)) + " Mil " + Centenas(cadena.Substring(4, 3));
                    else { if (cadena.Substring(4, 3) != "000") Numero = Numero + " " + Centenas(cadena.Substring(4, 3)); }
                }
                else
                {
                    Numero = Unidades(cadena.Substring(0, 1)) + " Millones";
                    if (cadena.Substring(1, 3) != "000") Numero = Numero + " " + Centenas(cadena.Substring(1, 3)) + " Mil " + Centenas(cadena.Substring(4, 3));
                    else { if (cadena.Substring(4, 3) != "000") Numero = Numero + " " + Centenas(cadena.Substring(4, 3)); }
                }
            }
            if (Lcentimos == 8)
            {
                Numero = Decenas(cadena.Substring(0, 2)) + " Millones";
                if (cadena.Substring(2, 3) != "000") Numero = Numero + " " + Centenas(cadena.Substring(2, 3)) + " Mil " + Centenas(cadena.Substring(5, 3));
                else { if (cadena.Substring(5, 3) != "000") Numero = Numero + " " + Centenas(cadena.Substring(5, 3)); }
            }
            // The cents are copied as the two characters after the separator and are never written
            // in words.
            Numero = Numero + " Pesos " + cadena.Substring(Lcentimos + 1, 2) + "/100 M.N.";
            // Nine integer digits replace the whole text, including the suffix just added; 0
            // digits, or 10 or more, match no branch and leave only the " Pesos ... M.N." suffix.
            if (Lcentimos == 9) Numero = "Rango mayor al aceptado (99,999,999.99)";
            return Numero;
        }
        #endregion

        #region Mes en Letras
        /// <summary>
        /// Returns the upper-case Spanish name of months 1 to 12 and an empty string for any other
        /// number.
        /// </summary>
        public string mes_letras(int mes)
        {
            String Mes = "";
            switch (mes)
            {
                case 1:
                    Mes = "ENERO";
                    break;
                case 2:
                    Mes = "FEBRERO";
                    break;
                case 3:
                    Mes = "MARZO";
                    break;
                case 4:
                    Mes = "ABRIL";
                    break;
                case 5:
                    Mes = "MAYO";
                    break;
                case 6:
                    Mes = "JUNIO";
                    break;
                case 7:
                    Mes = "JULIO";
                    break;
                case 8:
                    Mes = "AGOSTO";
                    break;
                case 9:
                    Mes = "SEPTIEMBRE";
                    break;
                case 10:
                    Mes = "OCTUBRE";
                    break;
                case 11:
                    Mes = "NOVIEMBRE";
                    break;
                case 12:
                    Mes = "DICIEMBRE";
                    break;
                default:
                    Mes = "";
                    break;
            }
            return Mes;
        }  
        #endregion

        #region SELECTS
        /// <summary>
        /// On success Table holds the filled table and errors is empty. On a failure that is not
        /// retried, Table stays null and errors holds the exception's Message and Source, so errors
        /// is never null on return.
        /// </summary>
        public SelectRM SelectMQ(string SQL, MySql.Data.MySqlClient.MySqlConnection Conection, params MySql.Data.MySqlClient.MySqlParameter[] parametros)
        {
            SelectRM result = new SelectRM();
            // A dropped connection is opened again and the query retried, up to three tries in all.
            int intentos = 0;
            while (true)
            {
                // Adapter, command and DataSet are built anew on each pass, so a retry starts from
                // an empty DataSet.
                MySql.Data.MySqlClient.MySqlDataAdapter da = new MySql.Data.MySqlClient.MySqlDataAdapter();
                MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand();
                MySql.Data.MySqlClient.MySqlCommandBuilder cb = new MySql.Data.MySqlClient.MySqlCommandBuilder();
                DataSet ds = new DataSet();
                da.SelectCommand = cmd;
                cb.DataAdapter = da;
                cmd.CommandText = SQL;
                // CommandTimeout is in seconds, so a query may run two minutes before failing.
                cmd.CommandTimeout = 120;
                cmd.Connection = Conection;
                cmd.Parameters.AddRange(parametros);
                try
                {
                    if (Conection.State == System.Data.ConnectionState.Closed)
                    {
                        Conection.Open();
                    }
                    da.Fill(ds, "tabla");
                    result.Table = ds.Tables["tabla"];
                    result.errors = new string[0];
                }
                catch (Exception ex)
                {
                    // Because of short-circuit evaluation, ++intentos runs only when the text
                    // matches. Errors that don't match return at once; for matching ones, the
                    // first two reopen and loop and the third returns its error.
                    if (((ex.Message.IndexOf(FailMySql[0]) > -1 || ex.Message.IndexOf(FailMySql[1]) > -1 || ex.Message.IndexOf(FailMySql[2]) > -1) ||
                        (ex.Source.IndexOf(FailMySql[3]) > -1 && ex.Message.IndexOf(FailMySql[4]) > -1)) && ++intentos < 3)
                    {
                        // Closing makes the State check at the top of the next pass open the
                        // connection again.
                        Conection.Close();
                        continue;
                    }
                    else
                    {
                        result.errors = new string[2] { ex.Message, ex.Source };
                        return result;
                    }
                }
                // Reached only after a successful Fill, ending the retry loop.
                break;
            }
            return result;
        }
        /// <summary>
        /// Result of SelectMQ; Checar.Error_Query tests errors.Length, and on failure errors[0] is
        /// the message and errors[1] the source.
        /// </summary>
        public class SelectRM
        {
            public DataTable Table;
            public string[] errors;
        } 
        #endregion

        #region MAILS
        /// <summary>
        /// Outcome of EnviarMAIL: envio is false and error holds the exception message when Send
        /// throws; otherwise envio is true and error is empty.
        /// </summary>
        public class Mail
        {
            public bool envio;
            public string error;
        }

        /// <summary>
        /// Sends one HTML message to a single recipient through ServerSMTP and port, using User and
        /// Password as credentials and asking for a delivery notice on failure. Only exceptions
        /// from Send are caught; those from building the addresses reach the caller.
        /// </summary>
        public static Mail EnviarMAIL(string MailDestino, string Titulo, string Body, string MailOrigen, string ServerSMTP, int port, string User, string Password)
        {
            Mail result = new Mail();
            MailMessage correo = new MailMessage();
            SmtpClient smtp = new SmtpClient(ServerSMTP, port);

            correo.From = new MailAddress(MailOrigen);
            correo.To.Add(new MailAddress(MailDestino));
            correo.Subject = Titulo;
            correo.Body = Body;
            correo.IsBodyHtml = true;
            correo.DeliveryNotificationOptions = DeliveryNotificationOptions.OnFailure;

            NetworkCredential cred = new NetworkCredential(User, Password);
            smtp.Credentials = cred;

            // Success is set here and undone only if Send throws.
            result.envio = true;
            result.error = "";

            try
            {
                smtp.Send(correo);
            }
            catch (Exception ex)
            {
                result.envio = false;
                result.error = ex.Message;
            }
            finally
            {
                correo.Dispose();
                smtp.Dispose();
            }
            return result;
        } 
        #endregion
    }
}
