/*
 * Exercises the program from outside and its shared helpers: starting the built executable under
 * mono with and without ipserver.sys, downloading through frmEntrando from a local HTTP listener,
 * running clsGlobal queries, text conversions and mail against a local SMTP listener, and a
 * Security round trip. Tests that need the example data call Entorno.ReiniciarBase first, and
 * those that count message boxes call Entorno.CerrarMensajesAlAparecer so Entorno.Mensajes starts
 * empty. Local servers get a free port by binding a listener to port 0 and reading the port the
 * system gave it.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace RenriRa.Tests
{
    public class InicioTests
    {
        /// <summary>
        /// Starts the built program from a copy of its folder and waits for a window with this
        /// title; the process is killed after.
        /// </summary>
        static bool AbreVentana(bool conIpserver, string titulo)
        {
            // The build output folder; the program runs from a copy so ipserver.sys can be left
            // out without touching the build.
            string origen = Path.Combine(Entorno.Raiz, "src", "bin", "Debug", "net48");
            string carpeta = Path.Combine(Path.GetTempPath(), "renrira-inicio");
            // Deleted and recreated on each call, so a file left by a run with ipserver.sys cannot
            // reach a run without it.
            if (Directory.Exists(carpeta))
                Directory.Delete(carpeta, true);
            Directory.CreateDirectory(carpeta);
            foreach (string archivo in Directory.GetFiles(origen))
                if (conIpserver || Path.GetFileName(archivo) != "ipserver.sys")
                    File.Copy(archivo, Path.Combine(carpeta, Path.GetFileName(archivo)));
            // Runs under mono with the copied folder as working directory; MONO_IOMAP=all makes
            // mono map file paths case-insensitively and accept backslash separators.
            ProcessStartInfo info = new ProcessStartInfo("mono", "RenriRa.exe") { WorkingDirectory = carpeta, UseShellExecute = false };
            info.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (Process programa = Process.Start(info))
            {
                try
                {
                    // Up to 60 polls 500 ms apart, about 30 seconds, before giving up.
                    for (int i = 0; i < 60; i++)
                    {
                        // xdotool matches the name as a regular expression; ^ and $ make it the
                        // whole title, so a trailing space in the title must match too.
                        Process busca = Process.Start(new ProcessStartInfo("xdotool", "search --name \"^" + titulo + "$\"")
                        { UseShellExecute = false, RedirectStandardOutput = true });
                        string ventanas = busca.StandardOutput.ReadToEnd();
                        busca.WaitForExit();
                        // xdotool prints one window id per line, so any non-blank output means a
                        // matching window exists.
                        if (ventanas.Trim() != "")
                            return true;
                        Thread.Sleep(500);
                    }
                    return false;
                }
                finally
                {
                    // Killed whether or not the window appeared, so no instance outlives the test.
                    if (!programa.HasExited)
                        programa.Kill();
                }
            }
        }

        [Fact]
        public void ConIpserverAbrePrincipal()
        {
            Entorno.ReiniciarBase();
            Assert.True(AbreVentana(true, "System Learning Aurora"));
        }

        [Fact]
        public void SinIpserverDiceQueNoLeeLosParametros()
        {
            Assert.True(AbreVentana(false, "Error al Iniciar el sistema "));
        }

        [Fact]
        public void DescargaTresArchivosSeguidos()
        {
            // Binding to port 0 lets the system pick a free port; the listener is stopped at once
            // so HttpListener can take that port.
            TcpListener libre = new TcpListener(IPAddress.Loopback, 0);
            libre.Start();
            string url = "http://127.0.0.1:" + ((IPEndPoint)libre.LocalEndpoint).Port + "/";
            libre.Stop();
            HttpListener servidor = new HttpListener();
            servidor.Prefixes.Add(url);
            servidor.Start();
            string[] nombres = { "manual.txt", "UnRAR.exe", "RenriRa.rar" };
            Thread sirve = new Thread(() =>
            {
                try
                {
                    // The <= serves one request more than the three names: the fourth is the
                    // download into the missing folder.
                    for (int i = 0; i <= nombres.Length; i++)
                    {
                        HttpListenerContext peticion = servidor.GetContext();
                        // Segments[1] of a path such as /manual.txt is manual.txt, so each answer
                        // is the bytes Contenido gives for the requested name.
                        byte[] datos = Contenido(peticion.Request.Url.Segments[1]);
                        peticion.Response.ContentLength64 = datos.Length;
                        peticion.Response.OutputStream.Write(datos, 0, datos.Length);
                        peticion.Response.OutputStream.Close();
                    }
                }
                catch (HttpListenerException) { } // closed by the test before the last request came
            }) { IsBackground = true };
            sirve.Start();
            // Emptied before each run so a file from an earlier run cannot pass the byte
            // comparison.
            string destino = Path.Combine(Path.GetTempPath(), "renrira-descarga");
            if (Directory.Exists(destino))
                Directory.Delete(destino, true);
            Directory.CreateDirectory(destino);
            frmEntrando entrando = new frmEntrando();
            // Clears Mensajes so the one message counted below comes from this test only.
            Entorno.CerrarMensajesAlAparecer();
            try
            {
                foreach (string nombre in nombres)
                {
                    Assert.True(entrando.Descarga_archivo(url + nombre, destino), nombre);
                    Assert.Equal(Contenido(nombre), File.ReadAllBytes(Path.Combine(destino, nombre)));
                }
                // A file that cannot be written is a failed download, not a finished one.
                Assert.False(entrando.Descarga_archivo(url + "manual.txt", Path.Combine(destino, "no-existe")));
                // Exactly one message box: none from the three good downloads and one from the
                // failed write.
                Assert.Single(Entorno.Mensajes);
            }
            finally
            {
                entrando.Dispose();
                servidor.Close();
            }
        }

        static byte[] Contenido(string nombre)
        {
            // Small, as manual.txt: each answer comes whole with its headers, and the connection stays
            // taken until the program closes the response.
            byte[] datos = new byte[3 * nombre.Length];
            // Byte i is the name's character at i mod its length plus i; for manual.txt, 30 bytes,
            // byte 0 is 'm' (109) and byte 10 is 109 + 10 = 119.
            for (int i = 0; i < datos.Length; i++)
                datos[i] = (byte)(nombre[i % nombre.Length] + i);
            return datos;
        }

        [Fact]
        public void UnErrorDeConexionQueSeRepiteNoSeReintentaSinFin()
        {
            Entorno.ReiniciarBase();
            clsGlobal global = new clsGlobal { conexion = new MySql.Data.MySqlClient.MySqlConnection(Entorno.Cadena) };
            // While this row exists, the statement below fails each time it runs.
            global.SelectMQ("insert into Version values (99, '', '')", global.conexion);
            // Fails with a dropped connection's message for as long as Version 99 is there.
            clsGlobal.SelectRM resultado = null;
            // A MariaDB compound statement raising SQLSTATE 08S01 with a lost-connection message;
            // it runs on a background thread so a SelectMQ that kept retrying cannot hold the test
            // process open.
            Thread consulta = new Thread(() => resultado = global.SelectMQ("begin not atomic if exists (select * from Version where idVersion = 99) then " +
                "signal sqlstate '08S01' set message_text = 'Lost connection to MySQL server during query'; end if; end", global.conexion)) { IsBackground = true };
            consulta.Start();
            // Waits at most 10 seconds; termino is false if SelectMQ is still running then.
            bool termino = consulta.Join(10000);
            // Removes the row on a new clsGlobal and connection before the asserts, so the
            // statement stops failing and later tests see the example data even when an assert
            // fails.
            new clsGlobal().SelectMQ("delete from Version where idVersion = 99", new MySql.Data.MySqlClient.MySqlConnection(Entorno.Cadena));
            Assert.True(termino);
            Assert.Equal("Lost connection to MySQL server during query", resultado.errors[0]);
        }

        [Fact]
        public void DevuelveLetras()
        {
            clsGlobal global = new clsGlobal();
            // Cents are written as two digits over 100 and the amount in words is in title case.
            Assert.Equal("Veinticinco Pesos 50/100 M.N.", global.DevuelveLetras("25.50"));
            Assert.Equal("Cien Pesos 00/100 M.N.", global.DevuelveLetras("100.00"));
            Assert.Equal("Ciento Treinta y Cuatro Pesos 00/100 M.N.", global.DevuelveLetras("134.00"));
            Assert.Equal("Doce Mil Cuatrocientos Pesos 10/100 M.N.", global.DevuelveLetras("12400.10"));
            Assert.Equal("Un Millón Pesos 00/100 M.N.", global.DevuelveLetras("1000000.00"));
            // Above 99,999,999.99 the result is a range message instead of words.
            Assert.Equal("Rango mayor al aceptado (99,999,999.99)", global.DevuelveLetras("100000000.00"));
        }

        [Fact]
        public void MesLetras()
        {
            clsGlobal global = new clsGlobal();
            Assert.Equal("ENERO", global.mes_letras(1));
            Assert.Equal("DICIEMBRE", global.mes_letras(12));
            // A month outside 1 to 12 gives an empty string, not an exception.
            Assert.Equal("", global.mes_letras(13));
        }

        [Fact]
        public void SecurityIdaYVuelta()
        {
            Security s = new Security();
            string cifrado = s.Encript("contraseña 2017");
            // The encrypted text must differ from the input and decrypt back to it, accent and
            // spaces included.
            Assert.NotEqual("contraseña 2017", cifrado);
            Assert.Equal("contraseña 2017", s.DesEncript(cifrado));
        }

        [Fact]
        public void EnviarMailLlegaAlServidor()
        {
            TcpListener servidor = new TcpListener(IPAddress.Loopback, 0);
            servidor.Start();
            int puerto = ((IPEndPoint)servidor.LocalEndpoint).Port;
            string recibido = "";
            // A minimal SMTP server: 220 greeting, 354 after DATA, 250 for the lone dot that ends
            // the message and for every command outside DATA, 221 on QUIT; every line the client
            // sends is kept in recibido.
            Thread smtp = new Thread(() =>
            {
                using (TcpClient cliente = servidor.AcceptTcpClient())
                using (StreamReader lee = new StreamReader(cliente.GetStream()))
                using (StreamWriter escribe = new StreamWriter(cliente.GetStream()) { AutoFlush = true, NewLine = "\r\n" })
                {
                    escribe.WriteLine("220 prueba");
                    string linea;
                    bool datos = false;
                    while ((linea = lee.ReadLine()) != null)
                    {
                        recibido += linea + "\n";
                        if (datos)
                        {
                            if (linea == ".") { datos = false; escribe.WriteLine("250 ok"); }
                        }
                        else if (linea.StartsWith("DATA")) { datos = true; escribe.WriteLine("354 siga"); }
                        else if (linea.StartsWith("QUIT")) { escribe.WriteLine("221 adios"); break; }
                        else escribe.WriteLine("250 ok");
                    }
                }
            });
            smtp.Start();
            clsGlobal.Mail resultado = clsGlobal.EnviarMAIL("alumno@escuela.example", "Calificaciones", "<b>8</b>",
                "profesor@escuela.example", "127.0.0.1", puerto, "profesor", "clave");
            smtp.Join(10000);
            servidor.Stop();
            // resultado.error is the assert message, so a failure shows why the mail was not sent.
            Assert.True(resultado.envio, resultado.error);
            Assert.Equal("", resultado.error);
            // The recipient must reach the server in RCPT TO and the subject as a header line.
            Assert.Contains("RCPT TO:<alumno@escuela.example>", recibido);
            Assert.Contains("Subject: Calificaciones", recibido);
        }

        [Fact]
        public void EnviarMailSinServidorDiceElError()
        {
            // A port that was free a moment ago and now has no listener, so the connection is
            // refused.
            TcpListener libre = new TcpListener(IPAddress.Loopback, 0);
            libre.Start();
            int puerto = ((IPEndPoint)libre.LocalEndpoint).Port;
            libre.Stop();
            clsGlobal.Mail resultado = clsGlobal.EnviarMAIL("alumno@escuela.example", "Calificaciones", "8",
                "profesor@escuela.example", "127.0.0.1", puerto, "profesor", "clave");
            Assert.False(resultado.envio);
            // Failure comes back as envio false with a non-empty error text, not as an exception.
            Assert.NotEqual("", resultado.error);
        }
    }
}
