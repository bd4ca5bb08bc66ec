/*
 * Test helpers. They work on BrinoZa.db in the test binary's folder, the same file
 * function.conexion opens, so deleting it gives a fresh database that the next connection
 * recreates with empty tables. Ui runs a test on a dedicated STA thread and rethrows its failure.
 * Mensajes captures and closes message boxes through a private form type and field of the Windows
 * Forms implementation in use. Tests run one at a time because they share that file and
 * Application.OpenForms.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BrinoZa;
using Mono.Data.Sqlite;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BrinoZa.Tests
{
    //Ayudas de las pruebas: base nueva, hilo de interfaz, mensajes y controles
    static class Ayuda
    {
        public static void BaseNueva()
        {
            // File.Delete does nothing when the file is missing.
            File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BrinoZa.db"));
        }

        public static void Sql(string sql, params string[] valores)
        {
            using (SqliteConnection m_conexion = function.conexion())
            using (SqliteCommand m_comando = new SqliteCommand(sql, m_conexion))
            {
                // Values bind to @0, @1 and so on by position, all as strings.
                for (int m_i = 0; m_i < valores.Length; m_i++)
                    m_comando.Parameters.AddWithValue("@" + m_i, valores[m_i]);
                m_comando.ExecuteNonQuery();
            }
        }

        public static DataTable Tabla(string tabla)
        {
            return (DataTable)function.inicia("SELECT * FROM " + tabla, tabla);
        }

        //Corre la prueba en un hilo STA propio, con una base nueva
        public static void Ui(Action prueba)
        {
            Exception m_error = null;
            Thread m_hilo = new Thread(() =>
            {
                // Errors are caught here and rethrown on the caller's thread, so they fail the
                // test instead of escaping this thread.
                try { BaseNueva(); prueba(); }
                catch (Exception ex) { m_error = ex; }
                // Disposing every form still open keeps one test's windows out of the next test's
                // Application.OpenForms.
                foreach (Form m_forma in Application.OpenForms.Cast<Form>().ToList())
                    m_forma.Dispose();
            });
            m_hilo.SetApartmentState(ApartmentState.STA);
            m_hilo.Start();
            m_hilo.Join();
            if (m_error != null)
                throw new Exception(m_error.Message, m_error);
        }

        //Cierra cada cuadro de mensaje que aparece mientras corre la accion (y hasta ver los esperados) y devuelve sus textos
        public static List<string> Mensajes(Action accion, int esperados = 0)
        {
            List<string> m_textos = new List<string>();
            HashSet<Form> m_vistos = new HashSet<Form>();
            // A Windows Forms timer ticks on this thread even while a modal box runs its own
            // message loop, so it can find and close the box.
            System.Windows.Forms.Timer m_reloj = new System.Windows.Forms.Timer { Interval = 50 };
            m_reloj.Tick += (s, e) =>
            {
                foreach (Form m_forma in Application.OpenForms.Cast<Form>().ToList())
                    if (m_forma.GetType().Name == "MessageBoxForm" && m_vistos.Add(m_forma))
                    {
                        m_textos.Add((string)m_forma.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(m_forma));
                        m_forma.Close();
                    }
            };
            m_reloj.Start();
            try
            {
                accion();
                // With esperados 0 this returns at once. A positive count keeps pumping messages
                // for up to 20 seconds, to catch boxes shown after accion returns.
                Esperar(() => m_textos.Count >= esperados);
            }
            finally { m_reloj.Dispose(); }
            return m_textos;
        }

        public static void Esperar(Func<bool> condicion)
        {
            // Gives up silently after 20 seconds, and the caller then sees whatever state the
            // condition has reached.
            DateTime m_limite = DateTime.Now.AddSeconds(20);
            while (!condicion() && DateTime.Now < m_limite)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        public static T Control<T>(Form forma, string nombre) where T : Control
        {
            // Searches nested containers too. A missing name throws IndexOutOfRangeException, and
            // a wrong type throws InvalidCastException.
            return (T)forma.Controls.Find(nombre, true)[0];
        }

        //Levanta un evento del control como lo hace Windows Forms (OnClick, OnLeave, OnKeyPress)
        public static void Evento(Control control, string metodo, EventArgs e)
        {
            // Finds the protected method declared on Control whose single parameter is exactly the
            // argument's runtime type; for example, KeyPressEventArgs selects
            // OnKeyPress(KeyPressEventArgs). Invoke dispatches virtually, so overrides in the
            // control's class still run.
            typeof(Control).GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
        }

        public static void Enter(Control control)
        {
            Evento(control, "OnKeyPress", new KeyPressEventArgs('\r'));
        }

        public static void Clic(Form forma, string nombre)
        {
            // PerformClick raises Click only when the button can be selected, meaning it is
            // visible and enabled.
            Control<Button>(forma, nombre).PerformClick();
        }
    }
}
