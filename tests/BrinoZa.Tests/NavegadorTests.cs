/*
 * Drives the WinForms screens on the UI thread through Ayuda and checks what the WebBrowser
 * controls end up with. The tests cover the request URL built from the form fields, a failed INPC
 * update that leaves the inpcs table as it was, and the site opened from the logo. Each test
 * builds and shows its own form and acts on controls found by name. Where the browser is involved,
 * the test waits for it to become visible before reading its Url.
 */
using System;
using System.Windows.Forms;
using BrinoZa;
using Xunit;

namespace BrinoZa.Tests
{
    //Con el motor de navegador sustituto (MONO_BROWSER_ENGINE=webkit) y sin servidor
    public class NavegadorTests
    {
        [Fact]
        public void Solicitar_envia_los_datos_sin_acentos_y_muestra_la_respuesta()
        {
            Ayuda.Ui(() =>
            {
                formBrinoZa m_forma = new formBrinoZa();
                m_forma.Show();
                Ayuda.Control<RadioButton>(m_forma, "r_solicitar").Checked = true;
                Ayuda.Control<TextBox>(m_forma, "t_nombre").Text = "José Núñez Peña";
                Ayuda.Control<TextBox>(m_forma, "t_email").Text = "jose@correo.mx";
                Ayuda.Control<TextBox>(m_forma, "t_email2").Text = "jose@correo.mx";
                WebBrowser m_navegador = Ayuda.Control<WebBrowser>(m_forma, "wb_solicitud");
                // Pressing request must raise no message. The browser is then polled until
                // visible, since the asserts below read its Url.
                Assert.Empty(Ayuda.Mensajes(() => Ayuda.Clic(m_forma, "b_solicitar")));
                Ayuda.Esperar(() => m_navegador.Visible);

                // The control hash joins version, mp_id, email, the name with accents stripped and
                // mp_cadena, in that order. So "José Núñez Peña" must reach both the hash and the
                // query as "Jose Nunez Pena".
                string m_control = function.GetSHA1("1.1" + Globales.mp_id + "jose@correo.mx" + "Jose Nunez Pena" + Globales.mp_cadena);
                Assert.Equal(new Uri("http://www.registro-recargas.example/app/registro.php?version=1.1&idmovil=" + Globales.mp_id +
                                     "&email=jose@correo.mx&nombre=Jose Nunez Pena&control=" + m_control), m_navegador.Url);
                Assert.True(m_navegador.Visible);
                // Once the browser shows, the request panel is hidden.
                Assert.False(Ayuda.Control<Panel>(m_forma, "p_solicitud").Visible);
            });
        }

        [Fact]
        public void Actualizar_sin_servidor_da_error_y_no_toca_la_tabla()
        {
            Ayuda.Ui(() =>
            {
                // A single known row, so that after the failed update the test can prove it is
                // unchanged and still the only row.
                Ayuda.Sql("INSERT INTO inpcs(fecha, inpc) VALUES(@0, @1)", "201901", "100.000");
                formPantallaPrincipal m_forma = new formPantallaPrincipal();
                m_forma.Show();
                // The descargas tab is opened before pressing update.
                Ayuda.Clic(m_forma, "b_descargas");
                // With no server, the update reports exactly this one message.
                Assert.Equal(new[] { "Error en la descarga." }, Ayuda.Mensajes(() => Ayuda.Clic(m_forma, "b_actualizar"), 1));
                Assert.Equal(new object[] { "201901", "100.000" }, Ayuda.Tabla("inpcs").Rows[0].ItemArray);
                Assert.Equal(1, Ayuda.Tabla("inpcs").Rows.Count);
            });
        }

        [Fact]
        public void El_logo_abre_el_sitio_en_el_navegador()
        {
            Ayuda.Ui(() =>
            {
                formPantallaPrincipal m_forma = new formPantallaPrincipal();
                m_forma.Show();
                Ayuda.Clic(m_forma, "b_dorravio");
                WebBrowser m_navegador = Ayuda.Control<WebBrowser>(m_forma, "wb_descarga");
                // The logo is a PictureBox, so its OnClick is raised directly rather than through
                // a button click.
                Ayuda.Evento(Ayuda.Control<PictureBox>(m_forma, "pictureBox1"), "OnClick", EventArgs.Empty);
                Ayuda.Esperar(() => m_navegador.Visible);

                Assert.Equal(new Uri("http://www.nubecita.example/?s=contabel"), m_navegador.Url);
                Assert.True(m_navegador.Visible);
                // Showing the site hides every tab panel.
                foreach (string m_panel in new[] { "p_calculo", "p_descargas", "p_dorravio" })
                    Assert.False(Ayuda.Control<Panel>(m_forma, m_panel).Visible);
            });
        }
    }
}
