/*
 * Either checks an activation code or requests one through a web page, and the radio buttons
 * choose which panel is shown. The expected code is the first six characters of function.GetSHA1
 * over Globales.mp_id plus Globales.mp_cadena. A matching code is stored in the activacion table,
 * and then formPantallaPrincipal opens as a modal dialog. A request first validates the fields and
 * normalises the name. It then hashes the request values into Globales.mp_control, builds a query
 * URL and loads it in the browser, which becomes visible once a document finishes loading.
 * conf_pantalla, pixelaje and pantalla_normal share the size fields and resize the form around the
 * browser.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace BrinoZa
{
    public partial class formBrinoZa : Form
    {
        /// <summary>
        /// Holds the rows of the last SELECT on activacion and decides between UPDATE and INSERT.
        /// </summary>
        System.Data.DataTable m_validacion;
        public string m_concatenacion="";
        public string m_clave="";

        /// <summary>
        /// Set by conf_pantalla from the primary screen and the form's current desktop bounds.
        /// </summary>
        public int m_pixel_alto_pantalla = 0;
        public int m_pixel_ancho_pantalla = 0;

        public int m_pixel_alto_form = 0;
        public int m_pixel_ancho_form = 0;

        public formBrinoZa()
        {
            InitializeComponent();
        }

        private void conf_pantalla()
        {
           int m_alto=0,m_ancho=0;
           this.m_pixel_alto_pantalla = Screen.PrimaryScreen.Bounds.Height;
           this.m_pixel_ancho_pantalla = Screen.PrimaryScreen.Bounds.Width;

           this.m_pixel_alto_form = this.DesktopBounds.Height;
           this.m_pixel_ancho_form = this.DesktopBounds.Width;

           // Worked example: a 1366x768 screen and a 342x555 form give m_alto 768-555-40 = 173 and
           // m_ancho 1366-342 = 1024. Both are positive, so pixelaje maximizes the form and sizes
           // the browser at 1348 wide by 648 high.
           m_alto = m_pixel_alto_pantalla - m_pixel_alto_form - 40;
           m_ancho= m_pixel_ancho_pantalla - m_pixel_ancho_form;
           pixelaje(m_alto, m_ancho);
        }

        private void pixelaje(int m_alto, int m_ancho)
        {
            // Maximizes only when the screen has spare room in both directions. Otherwise the
            // non-positive differences shrink the form below 342x555. A call with (0, 0) takes the
            // else branch and restores the base 342x555 size with a 324x475 browser.
            if (m_alto > 0 && m_ancho > 0)
            {
                this.WindowState = FormWindowState.Maximized; 
            }
            else
            {
                this.Height = 555 + m_alto;
                this.Width = 342 + m_ancho;
            }

            this.wb_solicitud.Height = 475 + m_alto;
            this.wb_solicitud.Width = 324 + m_ancho;

            this.CenterToScreen();

        }

        private void pantalla_normal()
        {
            // The window must leave the maximized state before an explicit Height and Width take
            // effect on the normal bounds.
            this.WindowState = FormWindowState.Normal; 
            this.Height = 555;
            this.Width = 342;
            this.CenterToScreen();
        }

        private void formBrinoZa_Load(object sender, EventArgs e)
        {
            this.Width = 342;
            this.Height = 555;
            this.CenterToScreen();
        }

        private void r_activar_CheckedChanged(object sender, EventArgs e)
        {
            if (this.r_activar.Checked)
            {
                // The form ends at its base size, whichever of these two calls runs first.
                pantalla_normal();
                pixelaje(0, 0);

                this.p_activacion.Visible = true;
                // Both panels move to the same spot under the radio group, so the chosen one fills
                // it. p_solicitud's design-time y of 209 is never used once a choice is made.
                this.p_activacion.Location = new Point(4, 59);

                this.p_solicitud.Visible = false;

                // Hidden here, so the browser appears again only after a later request loads a
                // document.
                wb_solicitud.Visible = false;
            }
        }

        private void r_solicitar_CheckedChanged(object sender, EventArgs e)
        {
            if (this.r_solicitar.Checked)
            {
                pixelaje(0, 0);
                pantalla_normal();

                this.p_solicitud.Visible = true;
                this.p_solicitud.Location = new Point(4, 59);
               
                this.p_activacion.Visible = false;

                wb_solicitud.Visible = false;
            }
        }

        private void b_activar_Click(object sender, EventArgs e)
        {
            m_concatenacion = Globales.mp_id + Globales.mp_cadena;
            m_clave = function.GetSHA1(m_concatenacion);

            // The comparison below is exact and case-sensitive against these six characters.
            m_clave = m_clave.Substring(0, 6);

            if (this.t_activacion.Text == m_clave)
            {
                m_validacion = (DataTable)function.inicia("SELECT * FROM activacion", "activacion");

                if (m_validacion.Rows.Count > 0)
                {
                    function.inicia("UPDATE activacion SET codigo='" + this.t_activacion.Text + "'", "activacion");
                    this.Hide();
                    new formPantallaPrincipal().ShowDialog();
                }
                else
                {
                    function.inicia("INSERT INTO activacion(codigo) VALUES('" + this.t_activacion.Text + "')", "activacion");
                    this.Hide();
                    new formPantallaPrincipal().ShowDialog();
                }
            }
            else
            {
                MessageBox.Show("La serie de activación no es correcta", Globales.mp_titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Runs on both branches: after the main form's dialog returns, and after a wrong-code
            // message. Either way this form closes.
            this.Close();

        }

        private void t_email_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The address is only checked when Enter is pressed. A failing check keeps focus in
            // the box, and a passing one moves to the confirmation box.
            if (e.KeyChar == '\r')
            {
                if (!function.verificar_email(t_email.Text))
                {
                    MessageBox.Show("El email no es válido", Globales.mp_titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    t_email.Focus();
                }
                else
                {
                    t_email2.Focus();
                }
            }
        }

        private void t_email2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                if (!function.verificar_email(t_email2.Text))
                {
                    MessageBox.Show("El email no es válido", Globales.mp_titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    t_email2.Focus();
                }
                else
                {
                    b_solicitar.Focus();
                }
            }
        }

        private void b_solicitar_Click(object sender, EventArgs e)
        {
            string m_control2, m_url;

            if (Campos_Validos())
            {
                
                // The screen is measured before the panels are hidden, so the browser can grow
                // into the whole window.
                conf_pantalla();
                p_activacion.Visible = false;
                p_solicitud.Visible = false;

                m_control2 = t_nombre.Text.Trim();

                // Only these accented vowels and ñ are replaced. For example, "José Núñez" becomes
                // "Jose Nunez" before it is hashed and sent.
                m_control2 = m_control2.Replace("á","a");
                m_control2 = m_control2.Replace("Á", "A");

                m_control2 = m_control2.Replace("é", "e");
                m_control2 = m_control2.Replace("É", "E");

                m_control2 = m_control2.Replace("í", "i");
                m_control2 = m_control2.Replace("Í", "I");

                m_control2 = m_control2.Replace("ó", "o");
                m_control2 = m_control2.Replace("Ó", "O");

                m_control2 = m_control2.Replace("ú", "u");
                m_control2 = m_control2.Replace("Ú", "U");

                m_control2 = m_control2.Replace("ñ", "n");
                m_control2 = m_control2.Replace("Ñ", "N");

                // The order is version, id, trimmed email, cleaned name, then cadena. The URL
                // below carries the same first four values, and this hash goes in as its control
                // parameter.
                Globales.mp_control = function.GetSHA1(Globales.mp_version + Globales.mp_id + t_email.Text.ToString().Trim() + m_control2 + Globales.mp_cadena);

                      
                m_url = "http://www.registro-recargas.example/app/registro.php?version=" + Globales.mp_version +
                                                                          "&idmovil=" + Globales.mp_id +
                                                                          "&email=" + t_email.Text.ToString().Trim() +
                                                                          "&nombre=" + m_control2 +
                                                                          "&control=" + Globales.mp_control;
 
                wb_solicitud.Navigate(m_url);
                // Puts the browser in the slot the hidden panels occupied. DocumentCompleted makes
                // it visible.
                wb_solicitud.Location = new Point(4, 59);
            }

        }

        public bool Campos_Validos()
        {
            bool m_respuesta=false;

            // The length check counts untrimmed text, so spaces count towards the six characters.
            // Emails must match exactly, including case. Format is checked only by the Enter-key
            // handlers, not here.
            if ((t_nombre.Text.Length>=6) && t_email.Text != "" && t_email2.Text != "" && t_email.Text==t_email2.Text)
            {
                m_respuesta=true;
            }
            else
            {
                // Only the first failing rule is reported. A mismatch shows a message but leaves
                // focus where it was.
                if (t_nombre.Text.Length<6)
                {
                    MessageBox.Show("El nombre debe contener mínimo 6 caracteres", Globales.mp_titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    t_nombre.Focus();
                }
                else if(t_email.Text=="")
                    {
                        MessageBox.Show("El email no puede ser vacío", Globales.mp_titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        t_email.Focus();
                    }
                else if(t_email2.Text=="")
                    {
                        MessageBox.Show("La confirmación de email no puede ser vacía", Globales.mp_titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        t_email2.Focus();
                    }
                else
                    {
                        MessageBox.Show("Los emails no son iguales", Globales.mp_titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
            }

            return m_respuesta;
        }

        private void t_nombre_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter only moves focus to the email box, with no check on the name.
            if (e.KeyChar == '\r') this.t_email.Focus();
        }

        private void t_activacion_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter moves focus to the button but does not click it.
            if (e.KeyChar == '\r') this.b_activar.Focus();
        }

        private void wb_solicitud_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // The browser is shown again on every completed document.
            wb_solicitud.Visible = true;
        }




    }
}
