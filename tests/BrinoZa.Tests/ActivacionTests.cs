/*
 * Tests the activation path: which window Program.Main opens, the SHA-1 helper, and formBrinoZa's
 * activate and request panels with their validation messages. Each UI test runs through Ayuda.Ui
 * on its own STA thread with a fresh database. It reads message boxes through Ayuda.Mensajes and
 * finds controls by name.
 */
using System.Windows.Forms;
using BrinoZa;
using Xunit;

namespace BrinoZa.Tests
{
    public class ActivacionTests
    {
        //Lo que abre Program.Main: el nombre de la primera ventana
        static string Inicio()
        {
            string m_ventana = null;
            // This timer ticks inside the message loop that Main starts. After 200 ms it records
            // the first open form's name and closes that form, which ends Application.Run and lets
            // Invoke return.
            Timer m_reloj = new Timer { Interval = 200 };
            m_reloj.Tick += (s, e) =>
            {
                // Stopped first so the tick runs only once.
                m_reloj.Stop();
                m_ventana = Application.OpenForms[0].Name;
                Application.OpenForms[0].Close();
            };
            m_reloj.Start();
            // Calls Main by reflection with no arguments, since it takes none. The call blocks
            // until the window closes.
            typeof(formBrinoZa).Assembly.EntryPoint.Invoke(null, null);
            return m_ventana;
        }

        [Fact]
        public void Inicio_sin_codigo_o_con_uno_erroneo_abre_la_activacion()
        {
            Ayuda.Ui(() =>
            {
                // A fresh database has an empty activacion table, so the first branch in Main
                // fails.
                Assert.Equal("formBrinoZa", Inicio());
                // This code can never match, because the expected code holds only lowercase hex
                // digits and Z is not one.
                Ayuda.Sql("INSERT INTO activacion(codigo) VALUES(@0)", "ZZZZZZ");
                Assert.Equal("formBrinoZa", Inicio());
            });
        }

        [Fact]
        public void GetSHA1_da_40_digitos_hexadecimales_en_minusculas()
        {
            // The well-known SHA-1 digest of "abc" checks the UTF-8 input and lowercase hex output
            // together.
            Assert.Equal("a9993e364706816aba3e25717850c26c9cd0d89d", function.GetSHA1("abc"));
        }

        [Fact]
        public void Activar_y_Solicitar_muestran_su_panel()
        {
            Ayuda.Ui(() =>
            {
                formBrinoZa m_forma = new formBrinoZa();
                m_forma.Show();
                Ayuda.Control<RadioButton>(m_forma, "r_solicitar").Checked = true;
                Assert.True(Ayuda.Control<Panel>(m_forma, "p_solicitud").Visible);
                Assert.False(Ayuda.Control<Panel>(m_forma, "p_activacion").Visible);
                Ayuda.Control<RadioButton>(m_forma, "r_activar").Checked = true;
                Assert.True(Ayuda.Control<Panel>(m_forma, "p_activacion").Visible);
                Assert.False(Ayuda.Control<Panel>(m_forma, "p_solicitud").Visible);
            });
        }

        [Fact]
        public void Un_codigo_erroneo_se_rechaza_sin_guardarse_y_cierra_la_ventana()
        {
            Ayuda.Ui(() =>
            {
                formBrinoZa m_forma = new formBrinoZa();
                m_forma.Show();
                Ayuda.Control<TextBox>(m_forma, "t_activacion").Text = "ZZZZZZ";
                // The click blocks in the modal message box until the Mensajes timer closes it.
                // The handler then carries on, and the next lines check its after-effects.
                Assert.Equal(new[] { "La serie de activación no es correcta" }, Ayuda.Mensajes(() => Ayuda.Clic(m_forma, "b_activar")));
                // Read on a new connection, so only committed rows would show.
                Assert.Equal(0, Ayuda.Tabla("activacion").Rows.Count);
                Assert.True(m_forma.IsDisposed);
            });
        }

        [Fact]
        public void La_solicitud_revisa_nombre_y_emails()
        {
            Ayuda.Ui(() =>
            {
                formBrinoZa m_forma = new formBrinoZa();
                m_forma.Show();
                Ayuda.Control<RadioButton>(m_forma, "r_solicitar").Checked = true;
                // Each row holds a name, an email, a confirmation and the single expected message.
                // Each case passes the earlier checks, so only one check fails. "Ana" has three
                // characters, under the six required.
                string[,] m_casos = {
                    { "Ana", "a@b.mx", "a@b.mx", "El nombre debe contener mínimo 6 caracteres" },
                    { "Ana Pérez", "", "a@b.mx", "El email no puede ser vacío" },
                    { "Ana Pérez", "a@b.mx", "", "La confirmación de email no puede ser vacía" },
                    { "Ana Pérez", "a@b.mx", "c@b.mx", "Los emails no son iguales" } };
                for (int m_i = 0; m_i < m_casos.GetLength(0); m_i++)
                {
                    Ayuda.Control<TextBox>(m_forma, "t_nombre").Text = m_casos[m_i, 0];
                    Ayuda.Control<TextBox>(m_forma, "t_email").Text = m_casos[m_i, 1];
                    Ayuda.Control<TextBox>(m_forma, "t_email2").Text = m_casos[m_i, 2];
                    Assert.Equal(new[] { m_casos[m_i, 3] }, Ayuda.Mensajes(() => Ayuda.Clic(m_forma, "b_solicitar")));
                }
                Assert.True(Ayuda.Control<Panel>(m_forma, "p_solicitud").Visible);
            });
        }

        [Fact]
        public void Enter_en_el_email_revisa_su_formato()
        {
            Ayuda.Ui(() =>
            {
                formBrinoZa m_forma = new formBrinoZa();
                m_forma.Show();
                TextBox m_email = Ayuda.Control<TextBox>(m_forma, "t_email");
                m_email.Text = "ana.perez";
                // Ayuda.Enter sends a '\r' key press; a text without @ gets the format error, and
                // a valid one shows no box.
                Assert.Equal(new[] { "El email no es válido" }, Ayuda.Mensajes(() => Ayuda.Enter(m_email)));
                m_email.Text = "ana@perez.mx";
                Assert.Empty(Ayuda.Mensajes(() => Ayuda.Enter(m_email)));
            });
        }
    }
}
