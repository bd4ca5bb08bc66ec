/*
 * Runs the main window of a surcharge calculator: three tab buttons swap which 324x475 panel sits
 * at (2,40), while a hidden WebBrowser either fetches a comma-separated INPC series or shows a
 * website, and m_actualizacion tells its DocumentCompleted handler which of the two it is. A
 * downloaded series is parsed by generar_inpc, which replaces every row of the inpcs table inside
 * one transaction and refreshes the period labels that the Load handler first fills.
 * b_calcular_Click checks the typed dd/MM/yyyy dates and dispatches either to calculando_mora,
 * which looks up INPC values for months before each date, or to calculando_prorroga, which uses
 * fixed per-month factors; both write into the disabled result boxes.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Management;

namespace BrinoZa
{
    public partial class formPantallaPrincipal : Form
    {
        #region Variables
        /// <summary>
        /// Transaction object that, in this form, only generar_inpc opens, uses and commits, so the
        /// delete and every insert run under one BeginTransaction/CommitTransaction pair.
        /// </summary>
        TransactionGlobal m_transaccion = new TransactionGlobal();

        /// <summary>
        /// Chooses what wb_descarga_DocumentCompleted does with a loaded page: true (set by
        /// b_actualizar_Click) parses it as INPC data, false (set by ladorravio) shows it. Starts
        /// true.
        /// </summary>
        private bool m_actualizacion = true;
        /// <summary>
        /// Screen and form sizes captured by conf_pantalla just before it resizes the form; nothing
        /// else in this form reads them.
        /// </summary>
        public int m_pixel_alto_pantalla = 0;
        public int m_pixel_ancho_pantalla = 0;
        public int m_pixel_alto_form = 0;
        public int m_pixel_ancho_form = 0;

        #endregion

        #region Activaciones de Form y botones

        public formPantallaPrincipal()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each tab handler follows one pattern: reset the form to its base size, move the chosen
        /// panel to (2,40) where the visible column starts, and show only that tab's red underline
        /// bar. The move is needed because the designer parks the second and third panels further
        /// right, outside the base width.
        /// </summary>
        private void b_calculo_Click(object sender, EventArgs e)
        {
            pixelaje(0, 0);
            // pixelaje(0, 0) sets the base size but never leaves a maximized state, which the
            // website view may have set, so pantalla_normal restores Normal and applies the size
            // again.
            pantalla_normal();

            this.p_calculo.Location = new System.Drawing.Point(2, 40);
            this.p_calculo.Visible = true;
            this.p_descargas.Visible = false;
            this.p_dorravio.Visible = false;

            this.p_barra_calculo.Visible = true;
            this.p_barra_descargas.Visible = false;
            this.p_barra_dorravio.Visible = false;

            // Hides the browser in case ladorravio placed it over the panel area.
            this.wb_descarga.Visible = false;
        }

        private void b_descargas_Click(object sender, EventArgs e)
        {
            pixelaje(0, 0);
            pantalla_normal();

            this.p_descargas.Location = new System.Drawing.Point(2, 40);
            this.p_descargas.Visible = true;
            this.p_calculo.Visible = false;
            this.p_dorravio.Visible = false;

            this.p_barra_calculo.Visible = false;
            this.p_barra_descargas.Visible = true;
            this.p_barra_dorravio.Visible = false;

            this.wb_descarga.Visible = false;
        }

        private void b_dorravio_Click(object sender, EventArgs e)
        {
            pixelaje(0, 0);
            pantalla_normal();

            this.p_dorravio.Location = new System.Drawing.Point(2, 40);
            this.p_dorravio.Visible = true;
            this.p_calculo.Visible = false;
            this.p_descargas.Visible = false;

            this.p_barra_calculo.Visible = false;
            this.p_barra_descargas.Visible = false;
            this.p_barra_dorravio.Visible = true;

            this.wb_descarga.Visible = false;
        }

        /// <summary>
        /// Base outer size of 342x555 fits one 324x475 panel under the 40-pixel tab strip.
        /// </summary>
        private void pantalla_normal()
        {
            this.WindowState = FormWindowState.Normal;
            this.Height = 555;
            this.Width = 342;
            CenterToScreen();
        }

        /// <summary>
        /// The actualización checkbox only affects calculando_prorroga, so it is shown only while
        /// Prórroga is selected. Switching fires both handlers, and each one acts only when its own
        /// button becomes checked.
        /// </summary>
        private void r_mora_CheckedChanged(object sender, EventArgs e)
        {
            if(r_mora.Checked)
                this.ch_incluye_actualizacion.Visible = false;
        }

        private void r_prorroga_CheckedChanged(object sender, EventArgs e)
        {
            if (r_prorroga.Checked)
                this.ch_incluye_actualizacion.Visible = true;
        }

        /// <summary>
        /// Measures free space: screen height minus form height minus 40, and screen width minus
        /// form width. For a 1920x1080 screen and a 342x555 form that is 485 and 1578, so pixelaje
        /// maximizes the form and makes the browser 960 high and 1902 wide.
        /// </summary>
        private void conf_pantalla()
        {
            int m_pixel_alto_v = 0;
            int m_pixel_ancho_v = 0;
            m_pixel_alto_pantalla = Screen.PrimaryScreen.Bounds.Height;
            m_pixel_ancho_pantalla = Screen.PrimaryScreen.Bounds.Width;
            m_pixel_alto_form = this.DesktopBounds.Height;
            m_pixel_ancho_form = this.DesktopBounds.Width;
            m_pixel_alto_v = m_pixel_alto_pantalla - m_pixel_alto_form - 40;
            m_pixel_ancho_v = m_pixel_ancho_pantalla - m_pixel_ancho_form;
            pixelaje(m_pixel_alto_v, m_pixel_ancho_v);
        }

        /// <summary>
        /// Grows the form and browser by the given pixels over the base 342x555 form and 324x475
        /// browser. Two positive values maximize the form; otherwise the deltas are added directly,
        /// so zero gives the base size and a negative value shrinks it. The browser gets the deltas
        /// in both cases.
        /// </summary>
        private void pixelaje(int m_alto, int m_ancho)
        {            
            if (m_alto > 0 && m_ancho > 0)
            {
                this.WindowState = FormWindowState.Maximized;
            }
            else
            {
                this.Height = 555 + m_alto;
                this.Width = 342 + m_ancho;                
            }

            this.wb_descarga.Height = 475 + m_alto;
            this.wb_descarga.Width = 324 + m_ancho;
            CenterToScreen();
        }

        /// <summary>
        /// Startup: base size, Mora checked (which hides the actualización checkbox through
        /// r_mora_CheckedChanged), calculation tab shown, then the stored INPC period is written on
        /// the downloads tab.
        /// </summary>
        private void formPantallaPrincipal_Load(object sender, EventArgs e)
        {
            this.Height = 555;
            this.Width = 342;
            CenterToScreen();
            this.r_mora.Checked = true;
            this.p_barra_calculo.Visible = true;
            this.p_calculo.Visible = true;

            System.Data.DataTable dtm_c;
            // Reads the whole inpcs table; the first and last rows as returned give the period,
            // each fecha being sliced as yyyyMM text, e.g. '201101' gives year '2011' and month
            // '01'.
            dtm_c = (DataTable)function.inicia("SELECT * FROM inpcs", "datos");

            if (dtm_c.Rows.Count > 0)
            {
                string ano_inicio = "";
                string ano_fin = "";
                string mes_inicio = "";
                string mes_fin = "";

                ano_inicio = dtm_c.Rows[0]["fecha"].ToString().Substring(0, 4);
                mes_inicio = dtm_c.Rows[0]["fecha"].ToString().Substring(4, 2);
                ano_fin = dtm_c.Rows[dtm_c.Rows.Count - 1]["fecha"].ToString().Substring(0, 4);
                mes_fin = dtm_c.Rows[dtm_c.Rows.Count - 1]["fecha"].ToString().Substring(4, 2);

                this.l_inicio.Text = "Inicio: " + function.Convertir_Mes(mes_inicio) + " del año " + ano_inicio;
                this.l_fin.Text = "Fin: " + function.Convertir_Mes(mes_fin) + " del año " + ano_fin;
            }
            else
            {
                // An empty table clears both period labels and replaces the heading; generar_inpc
                // puts the heading text back after a successful load.
                this.l_fin.Text = "";
                this.l_inicio.Text = "";
                this.l_tabla.Text = "La tabla de INPC esta vacía";
            }

            this.Text = "BrinoZa 1.1";
        }

        /// <summary>
        /// Enter (char 13) walks focus through importe, fecha inicial, fecha final and then the
        /// Calcular button; the date boxes also pass their text through function.fechacorta before
        /// moving on.
        /// </summary>
        private void t_importe_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar == 13)
                this.t_fecha_inicial.Focus();

        }

        private void t_fecha_inicial_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                t_fecha_inicial.Text = function.fechacorta(t_fecha_inicial.Text);
                t_fecha_final.Focus();
            }
        }

        private void t_fecha_final_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                t_fecha_final.Text = function.fechacorta(t_fecha_final.Text);
                b_calcular.Focus();
            }

        }

        /// <summary>
        /// A blank amount becomes '0.00', so after leaving the box it is never empty and the
        /// calculators can parse it; other text is handed by reference to
        /// function.ValidaCampoDecimal.
        /// </summary>
        private void t_importe_Leave(object sender, EventArgs e)
        {
            if (t_importe.Text.Trim() == "")
            {
                t_importe.Text = "0.00";
            }
            else
                function.ValidaCampoDecimal(ref t_importe);

        }

        /// <summary>
        /// Starts an INPC download: the flag tells DocumentCompleted to parse the response, and the
        /// browser stays hidden because the result is data, not a page to show.
        /// </summary>
        private void b_actualizar_Click(object sender, EventArgs e)
        {
            string m_fecha, direccion;
            m_actualizacion = true;	         
		        
            wb_descarga.Visible = false;

            m_fecha = DateTime.Now.ToString("yyyyMMdd");
            // The request carries Globales.mp_id, today's date as yyyyMMdd and a control value
            // from function.GetSHA1 over id, date and Globales.mp_cadena joined in that order.
            direccion = "http://www.nubecita.example/recargos/descarga.php?idmovil=" + Globales.mp_id + "&fecha=" + m_fecha + "&control=" + function.GetSHA1(Globales.mp_id + m_fecha + Globales.mp_cadena);
            wb_descarga.Navigate(direccion);
        }

        /// <summary>
        /// Rebuilds the inpcs table from the downloaded text in Globales.mp_archivo, split on
        /// commas. Field 0 is the first year, field 1 its month and field 4 that month's value;
        /// fields 2 and 3 are not read, and each field from 5 on holds the value of the next month
        /// in sequence.
        /// </summary>
        public void generar_inpc()
        {
            string texto = Globales.mp_archivo;
            string[] texto_partido = texto.Split(',');
            string m_ant = "", m_nue = "", sQuery = "", m_d = "";
            int m_i = 0;

            // At least 124 fields are required, that is at least 120 monthly values from field 4
            // on; shorter text is reported as a failed download and the table is left as it was.
            if (texto_partido.Length < 124)
            {
                System.Windows.Forms.MessageBox.Show("Error en la descarga.", Globales.mp_titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // If BeginTransaction fails, nothing is changed and no message is shown.
                if (this.m_transaccion.BeginTransaction())
                {
                    //Iniciamos la conversion de datos
                    m_ant = "0";
                    m_nue = "0";
                    sQuery = "";
                    m_d = "";

                    //Eliminamos la informacion anterior
                    sQuery = "DELETE * FROM inpcs";
                    // Each failing command returns at once, before CommitTransaction is reached,
                    // and shows no message.
                    if (!this.m_transaccion.EjecutaCommandTransaction(sQuery))
                    {
                        return;
                    }

                    // The month is padded to two digits so fecha keeps the yyyyMM form that the
                    // Load handler slices and calculando_mora looks up: year '2011' and month '1'
                    // give '201101'.
                    m_ant = texto_partido[0].Trim();
                    m_nue = texto_partido[1].Trim();

                    //Agregamos un 0 en el mes si es menor a 10
                    if (m_nue.Length < 2)
                    {
                        m_nue = "0" + m_nue;
                    }

                    m_d = m_ant + m_nue;
                    // Single quotes are doubled before the values are placed in the SQL text.
                    sQuery = "INSERT INTO inpcs(fecha, inpc) VALUES('" + m_d.Replace("'", "''") + "', '" + texto_partido[4].Trim().Replace("'", "''") + "');";
                    if (!this.m_transaccion.EjecutaCommandTransaction(sQuery))
                    {
                        return;
                    }

                    //Recorremos el arreglo de texto partido a partir del 5
                    for (m_i = 5; m_i < texto_partido.Length; m_i++)
                    {
                        //consecutivo del mes
                        if (System.Convert.ToInt16(m_nue) == 12)
                        {
                            // Month 12 rolls over to month 1 of the next year: the field after
                            // '201112' is stored as '201201'.
                            m_nue = "1";
                            m_ant = System.Convert.ToString(System.Convert.ToInt16(m_ant) + 1);
                        }
                        else
                        {
                            // Any other month just advances, e.g. '05' becomes '6', which is
                            // padded back to '06' below.
                            m_nue = System.Convert.ToString(System.Convert.ToInt16(m_nue) + 1);
                        }

                        //Controlamos el mes
                        if (m_nue.Length < 2)
                        {
                            m_nue = "0" + m_nue;
                        }

                        //Insertamos el registro
                        m_d = m_ant + m_nue;
                        sQuery = "INSERT INTO inpcs(fecha, inpc) VALUES('" + m_d.Replace("'", "''") + "', '" + texto_partido[m_i].Trim().Replace("'", "''") + "');";
                        if (!this.m_transaccion.EjecutaCommandTransaction(sQuery))
                        {
                            return;
                        }
                    }

                    //Verificamos
                    System.Data.DataTable dtm_c;
                    // Re-reads through the same transaction, so the labels reflect the rows just
                    // inserted before they are committed.
                    dtm_c = this.m_transaccion.EjecutaSelectTransaction("SELECT * FROM inpcs", "datos");

                    //validamos que exiten registros
                    if (dtm_c.Rows.Count > 0)
                    {
                        System.Windows.Forms.MessageBox.Show("INPC actualizados de manera correcta.", Globales.mp_titulo, MessageBoxButtons.OK, MessageBoxIcon.Information);

                        string ano_inicio = "";
                        string ano_fin = "";
                        string mes_inicio = "";
                        string mes_fin = "";

                        ano_inicio = dtm_c.Rows[0]["fecha"].ToString().Substring(0, 4);
                        mes_inicio = dtm_c.Rows[0]["fecha"].ToString().Substring(4, 2);
                        ano_fin = dtm_c.Rows[dtm_c.Rows.Count - 1]["fecha"].ToString().Substring(0, 4);
                        mes_fin = dtm_c.Rows[dtm_c.Rows.Count - 1]["fecha"].ToString().Substring(4, 2);

                        // Restores the heading text in case an earlier empty table replaced it.
                        this.l_tabla.Text = "La tabla de INPC abarca el periodo";
                        this.l_inicio.Text = "Inicio: " + function.Convertir_Mes(mes_inicio) + " del año " + ano_inicio;
                        this.l_fin.Text = "Fin: " + function.Convertir_Mes(mes_fin) + " del año " + ano_fin;
                    }
                    else
                    {
                        this.l_fin.Text = "";
                        this.l_inicio.Text = "";
                        this.l_tabla.Text = "La tabla de INPC esta vacía";
                    }

                    // The commit comes last, after the labels are updated.
                    this.m_transaccion.CommitTransaction();
                }
            }
        }
        #endregion

        #region Calcular

        /// <summary>
        /// Each date box is read as dd/MM/yyyy by position (day at 0, month at 3, year at 6) and
        /// packed into a yyyyMMdd number, e.g. '15/03/2020' gives 20200315; both boxes must hold at
        /// least ten characters in that layout.
        /// </summary>
        private void b_calcular_Click(object sender, EventArgs e)
        {
            // Only exactly empty text counts as missing; the else branch reports the first empty
            // box in the order importe, fecha inicial, fecha final.
            if (t_importe.Text != "" && t_fecha_inicial.Text != "" && t_fecha_final.Text != "")
            {
                Int64 m_f_a = 0, m_f_b = 0;
                m_f_a = System.Convert.ToInt64(t_fecha_inicial.Text.ToString().Substring(6, 4) + t_fecha_inicial.Text.ToString().Substring(3, 2) + t_fecha_inicial.Text.ToString().Substring(0, 2));
                m_f_b = System.Convert.ToInt64(t_fecha_final.Text.ToString().Substring(6, 4) + t_fecha_final.Text.ToString().Substring(3, 2) + t_fecha_final.Text.ToString().Substring(0, 2));
                
                // 20110000 is below every yyyyMMdd value in 2011, so any start date from 2011 on
                // passes; equal start and end dates are accepted.
                if (m_f_a >= 20110000)
                {
                    if (m_f_a <= m_f_b)
                    {
                        if (this.r_mora.Checked)
                            this.calculando_mora();
                        else
                            this.calculando_prorroga();
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("La fecha final no puede ser menor a la inicial.", Globales.mp_titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("La fecha inicial no puede ser menor al 2011.", Globales.mp_titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                if (t_importe.Text == "")
                {
                    System.Windows.Forms.MessageBox.Show("El importe no puede ser vacío.", Globales.mp_titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (t_fecha_inicial.Text == "")
                {
                    System.Windows.Forms.MessageBox.Show("La fecha inicial no puede ser vacía.", Globales.mp_titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (t_fecha_final.Text == "")
                {
                    System.Windows.Forms.MessageBox.Show("La fecha final no puede ser vacía.", Globales.mp_titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Computes the late-payment result from the INPC table using yyyyMM keys: vap_i is the
        /// month before the start date, vap_f the month before the end date, and sQuery two months
        /// before the end date as a fallback when the vap_f row is missing. Output is the
        /// actualización, a recargo of 0.0147 per counted month on amount plus actualización, and
        /// the total.
        /// </summary>
        private void calculando_mora()
        {
            string ao_1 = "", me_1 = "", ao_2 = "", me_2 = "", inp_i = "", inp_f = "", vap_i = "", vap_f = "", me_inpc = "", cuatrotemest_f = "", sQuery = "";
            bool cuatrotimestre_f = false;
            // A split rule applies only when the end month is August to November 2018 (yyyyMM
            // strictly between 201807 and 201812); Convert.ToDateTime parses the text with the
            // current culture.
            if (Convert.ToInt32(Convert.ToDateTime(this.t_fecha_final.Text).ToString("yyyyMM")) > 201807 && Convert.ToInt32(Convert.ToDateTime(this.t_fecha_final.Text).ToString("yyyyMM")) < 201812)
            {
                cuatrotimestre_f = true;
            }

            ao_1 = t_fecha_inicial.Text.ToString().Substring(6, 4);
            me_1 = t_fecha_inicial.Text.ToString().Substring(3, 2);
            ao_2 = t_fecha_final.Text.ToString().Substring(6, 4);
            me_2 = t_fecha_final.Text.ToString().Substring(3, 2);

            if (cuatrotimestre_f == true)
            {
                // Under the split rule the main period ends at 2018-07, so vap_f becomes '201806',
                // while inp_i and inp_f keep the real end year and month for the second part.
                me_2 = "07";
                ao_2 = "2018";
                //Respaldamos los datos para hacer el cuatrimestre de 2018
                inp_i = t_fecha_final.Text.Substring(6, 4);
                inp_f = t_fecha_final.Text.ToString().Substring(3, 2);
            }

            //Mes Inicial
            if (me_1 == "01")
            {
                // Stepping back one month: January goes to December of the previous year, e.g.
                // '01/2020' gives '201912'; any other month drops by one and is padded, e.g. '03'
                // gives '02'.
                me_1 = "12";
                ao_1 = System.Convert.ToString(System.Convert.ToInt16(ao_1)-1);
            }
            else
            {
                me_1 = System.Convert.ToString(System.Convert.ToInt16(me_1)-1);
                if (me_1.Length < 2)
                {
                    me_1 = "0" + me_1;
                }
            }

            //Mes Final
            if (me_2 == "01")
            {
                me_2 = "12";
                ao_2 = System.Convert.ToString(System.Convert.ToInt16(ao_2)-1);
            }
            else
            {
                me_2 = System.Convert.ToString(System.Convert.ToInt16(me_2)-1);
                if (me_2.Length < 2)
                {
                    me_2 = "0" + me_2;
                }                    
            }

            // Under the split rule inp_i and inp_f are also stepped back one month into
            // cuatrotemest_f, the month before the real end date; an end of 15/09/2018 gives
            // '201808'.
            if (cuatrotimestre_f == true)
            {
                if (inp_f == "01")
                {
                    inp_f = "12";
                    inp_i = (System.Convert.ToInt16(inp_i) - 1).ToString();
                }
                else
                {
                    inp_f = (System.Convert.ToInt16(inp_f) - 1).ToString();
                    if (inp_f.Length < 2)
                    {
                        inp_f = "0" + inp_f;
                    }
                }
                cuatrotemest_f = inp_i + inp_f;
            }
            
            vap_i = ao_1 + me_1;
            vap_f = ao_2 + me_2;


            //Inicial V
            ao_2 = t_fecha_final.Text.ToString().Substring(6, 4);
            // ao_2 and me_2 are reloaded from the end date so the next block can go back two
            // months from it.
            me_2 = t_fecha_final.Text.ToString().Substring(3, 2);

            string me_a = "", ao_1a = ao_2;



            // Under the split rule inp_f already holds the previous month, so one more step gives
            // two months before the end; for 15/09/2018 inp_f goes from '08' to '7', me_a becomes
            // '06' and the key '201806'.
            if (cuatrotimestre_f == true)
            {
                if (inp_f == "01")
                {
                    inp_f = "12";
                    me_inpc = (System.Convert.ToInt16(inp_f) - 1).ToString();
                    me_a = (System.Convert.ToInt16(inp_f) - 1).ToString();
                    ao_1a = (System.Convert.ToInt16(inp_i) - 1).ToString();
                    ao_2 = ao_1a;
                }
                else
                {
                    inp_f = (System.Convert.ToInt16(inp_f) - 1).ToString();
                    if (inp_f == "01")
                    {
                        inp_f = "12";
                        me_inpc = inp_f;
                        me_a = inp_f;
                        ao_1a = (System.Convert.ToInt16(inp_i) - 1).ToString();
                        ao_2 = ao_1a;
                    }
                    else
                    {
                        me_inpc = (System.Convert.ToInt16(inp_f) - 1).ToString();
                        me_a = (System.Convert.ToInt16(inp_f) - 1).ToString();
                        if (me_a.Length < 2)
                        {
                            me_a = "0" + me_a;
                        }
                        ao_2 = ao_1a;
                    }
                }
            }
            else 
            {
                // Without the split rule the end month is stepped back twice: January gives
                // November of the previous year, February gives December of the previous year
                // (me_2 is '1' after the first step), and March to December give month minus two,
                // e.g. '05/2020' gives '202003'.
                if (me_2 == "01")
                {
                    me_2 = "12";
                    me_inpc = System.Convert.ToString(System.Convert.ToInt16(me_2) - 1);
                    me_a = System.Convert.ToString(System.Convert.ToInt16(me_2) - 1);
                    ao_1a = System.Convert.ToString(System.Convert.ToInt16(ao_2) - 1);
                    ao_2 = ao_1a;
                }
                else
                {
                    me_2 = System.Convert.ToString(System.Convert.ToInt16(me_2) - 1);
                    if (me_2 == "1")
                    {
                        me_2 = "12";
                        me_inpc = me_2;
                        me_a = me_2;
                        ao_1a = System.Convert.ToString(System.Convert.ToInt16(ao_2) - 1);
                        ao_2 = ao_1a;
                    }
                    else
                    {
                        me_inpc = System.Convert.ToString(System.Convert.ToInt16(me_2) - 1);
                        me_a = System.Convert.ToString(System.Convert.ToInt16(me_2) - 1);
                        if (me_a.Length < 2)
                        {
                            me_a = "0" + me_a;
                        }
                        ao_2 = ao_1a;
                    }
                }
            }

            // Pads both two-step months; me_inpc only names the month in the fallback warning.
            if (me_a.Length < 2)
            {
                me_a = "0" + me_a;
            }
            if (me_inpc.Length < 2)
            {
                me_inpc = "0" + me_inpc;
            }

            // sQuery here holds a fecha key, not SQL text: the month two before the end date.
            sQuery = ao_2 + me_a;

            /** Consultamos **/
            System.Data.DataTable dtm_inpc_1 = (DataTable)function.inicia("SELECT * FROM inpcs WHERE fecha='" + vap_i + "'", "inpc_i");
            // dtm_inpc_1 holds the row for vap_i and dtm_inpc_2 the row for vap_f ('201806' under
            // the split rule); dtm_inpc_2 is read only in the split case.
            System.Data.DataTable dtm_inpc_2 = (DataTable)function.inicia("SELECT * FROM inpcs WHERE fecha='" + vap_f + "'", "inpc_i");

            // Without an INPC for the month before the start date, nothing is calculated.
            if (dtm_inpc_1.Rows.Count > 0)
            {
                // The end-side index is the month before the real end date in both cases:
                // cuatrotemest_f under the split rule, otherwise vap_f again.
                System.Data.DataTable dtm_inpc_2_a = (DataTable)function.inicia("SELECT * FROM inpcs WHERE fecha='" + (cuatrotimestre_f ? cuatrotemest_f : vap_f) + "'", "inpc_f");
                System.Data.DataTable dtm_inpc_1_c = (DataTable)function.inicia("SELECT * FROM inpcs WHERE fecha='" + sQuery + "'", "inpc_i");

                if (dtm_inpc_2_a.Rows.Count > 0)
                {
                    Int64 meses = 0;
                    // Counted months: end year*12+month minus start year*12+month, plus one, then
                    // minus one when the end day is not after the start day. 15/03/2020 to
                    // 10/06/2020 gives 4, then 3 because 10 <= 15, so ff_1 = 0.0441.
                    meses = (System.Convert.ToInt64(t_fecha_final.Text.ToString().Substring(6, 4)) * 12 + System.Convert.ToInt64(t_fecha_final.Text.ToString().Substring(3, 2))) - (System.Convert.ToInt64(t_fecha_inicial.Text.ToString().Substring(6, 4)) * 12 + System.Convert.ToInt64(t_fecha_inicial.Text.ToString().Substring(3, 2))) + 1;
                    if (System.Convert.ToInt64(t_fecha_final.Text.ToString().Substring(0, 2)) <= System.Convert.ToInt64(t_fecha_inicial.Text.ToString().Substring(0, 2)))
                    {
                        meses = meses - 1;
                    }
                    double ff_1 = meses * 0.0147;
                    double actu = 0;
                    double actu_2018 = 0;
                    if (cuatrotimestre_f == true)
                    {
                        if (dtm_inpc_2.Rows.Count > 0)
                        {
                            if (System.Convert.ToDouble(dtm_inpc_1.Rows[0]["inpc"].ToString()) > 0)
                            {
                                // Under the split rule actu runs from the start-side index to the
                                // '201806' index, truncated (not rounded) to four decimals by the
                                // *10000, Floor and /10000 steps.
                                actu = System.Convert.ToDouble(dtm_inpc_2.Rows[0]["inpc"].ToString()) / System.Convert.ToDouble(dtm_inpc_1.Rows[0]["inpc"].ToString()) * 10000;
                                actu = Math.Floor(actu) / 10000;
                            }
                            else
                                actu = 0;

                            if (actu < 1)
                            {
                                actu = 1;
                            }

                            // The second part divides the index for the month before the real end
                            // date by the fixed 99.909, also truncated to four decimals and raised
                            // to at least 1.
                            actu_2018 = System.Convert.ToDouble(dtm_inpc_2_a.Rows[0]["inpc"].ToString()) / 99.909 * 10000;
                            actu_2018 = Math.Floor(actu_2018) / 10000;

                            if (actu_2018 < 1)
                            {
                                actu_2018 = 1;
                            }
                        }
                    }
                    else
                    {
                        if (System.Convert.ToDouble(dtm_inpc_1.Rows[0]["inpc"].ToString()) > 0)
                        {
                            // Ratio of end-side to start-side index truncated to four decimals:
                            // 110.5 / 105.2 = 1.050380..., times 10000 floors to 10503, so actu =
                            // 1.0503.
                            actu = System.Convert.ToDouble(dtm_inpc_2_a.Rows[0]["inpc"].ToString()) / System.Convert.ToDouble(dtm_inpc_1.Rows[0]["inpc"].ToString()) * 10000;
                            actu = Math.Floor(actu) / 10000;
                        }
                        else
                            actu = 0;

                        // A zero or negative start index leaves actu at 0, and any factor below 1
                        // is raised to 1, so this part never lowers the amount.
                        if (actu < 1)
                        {
                            actu = 1;
                        }
                    }

                    //CON INPC DE 2018
                    double tb_act = 0;
                    if (cuatrotimestre_f == true)
                    {
                        // Under the split rule the two parts are added: (actu_2018 - 1) times the
                        // amount plus (actu - 1) times the amount.
                        tb_act = actu_2018 * System.Convert.ToDouble(t_importe.Text) - System.Convert.ToDouble(t_importe.Text);
                    }

                    double tb_actella = tb_act + (actu * System.Convert.ToDouble(t_importe.Text) - System.Convert.ToDouble(t_importe.Text));
                    t_actualizacion.Text = System.Convert.ToDouble(tb_actella).ToString("####0.00");

                    // The recargo uses the actualización re-read from its box, already rounded to
                    // two decimals. With amount 1000 and actu 1.0503: actualización 50.30, recargo
                    // 0.0441 x 1050.30 = 46.318, shown as 46.32.
                    double tb_recargo = ff_1 * (System.Convert.ToDouble(t_importe.Text) + System.Convert.ToDouble(t_actualizacion.Text));
                    t_recargo.Text = System.Convert.ToDouble(tb_recargo).ToString("####0.00");

                    // The total sums the displayed, rounded parts: 1000 + 46.32 + 50.30 = 1096.62.
                    // Format ####0.00 gives at least one integer digit, two decimals and no group
                    // separators.
                    double tb_importe_final = System.Convert.ToDouble(t_importe.Text.ToString()) + System.Convert.ToDouble(t_recargo.Text.ToString()) + System.Convert.ToDouble(t_actualizacion.Text.ToString());
                    t_importe_final.Text = System.Convert.ToDouble(tb_importe_final).ToString("####0.00");
                }
                else
                {
                    // Fallback when the month before the end date has no row: the index two months
                    // back is used instead and a warning names that month; the rest matches the
                    // main branch without the split rule.
                    if (dtm_inpc_1_c.Rows.Count > 0)
                    {
                        System.Windows.Forms.MessageBox.Show("Se esta trabajando con el INPC de " + function.Convertir_Mes(me_inpc) + " del año " + ao_2 + ".", Globales.mp_titulo, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        Int64 meses = 0;

                        meses = (System.Convert.ToInt64(t_fecha_final.Text.ToString().Substring(6, 4)) * 12 + System.Convert.ToInt64(t_fecha_final.Text.ToString().Substring(3, 2))) - (System.Convert.ToInt64(t_fecha_inicial.Text.ToString().Substring(6, 4)) * 12 + System.Convert.ToInt64(t_fecha_inicial.Text.ToString().Substring(3, 2))) + 1;
                        if (System.Convert.ToInt64(t_fecha_final.Text.ToString().Substring(0, 2)) <= System.Convert.ToInt64(t_fecha_inicial.Text.ToString().Substring(0, 2)))
                        {
                            meses = meses - 1;
                        }

                        double ff_1 = meses * 0.0147;

                        double actu = 0;

                        if (System.Convert.ToDouble(dtm_inpc_1.Rows[0]["inpc"].ToString()) > 0)
                        {
                            actu = System.Convert.ToDouble(dtm_inpc_1_c.Rows[0]["inpc"].ToString()) / System.Convert.ToDouble(dtm_inpc_1.Rows[0]["inpc"].ToString()) * 10000;
                            actu = Math.Floor(actu) / 10000;
                        }
                        else
                            actu = 0;

                        if (actu < 1)
                        {
                            actu = 1;
                        }

                        double tb_act = actu * System.Convert.ToDouble(t_importe.Text.ToString()) - System.Convert.ToDouble(t_importe.Text.ToString());
                        t_actualizacion.Text = System.Convert.ToDouble(tb_act).ToString("####0.00");

                        double tb_recargo = ff_1 * (System.Convert.ToDouble(t_importe.Text.ToString()) + System.Convert.ToDouble(t_actualizacion.Text.ToString()));
                        t_recargo.Text = System.Convert.ToDouble(tb_recargo).ToString("####0.00");

                        double tb_importe_final = System.Convert.ToDouble(t_importe.Text.ToString()) + System.Convert.ToDouble(t_recargo.Text.ToString()) + System.Convert.ToDouble(t_actualizacion.Text.ToString());
                        t_importe_final.Text = System.Convert.ToDouble(tb_importe_final).ToString("####0.00");
                    }
                    else
                    {
                        // Neither end-side month has a row, so nothing is calculated.
                        System.Windows.Forms.MessageBox.Show("No existe INPC para " + t_fecha_final.Text.ToString(), Globales.mp_titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("No existe INPC para " + t_fecha_inicial.Text.ToString(), Globales.mp_titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }            
        }

        /// <summary>
        /// Extension calculation without INPC: the recargo is a per-month factor times the amount,
        /// and the actualización is always zero. With the checkbox on, the factor per month depends
        /// on the month count (up to 12: 0.0126, 13 to 24: 0.0153, above: 0.0182) and applies to
        /// every month; with it off it is 0.0098.
        /// </summary>
        private void calculando_prorroga()
        {
            Int64 meses = 0;
            // Same month count as in calculando_mora.
            meses = (System.Convert.ToInt64(t_fecha_final.Text.ToString().Substring(6, 4)) * 12 + System.Convert.ToInt64(t_fecha_final.Text.ToString().Substring(3, 2))) - (System.Convert.ToInt64(t_fecha_inicial.Text.ToString().Substring(6, 4)) * 12 + System.Convert.ToInt64(t_fecha_inicial.Text.ToString().Substring(3, 2))) + 1;
            if (System.Convert.ToInt64(t_fecha_final.Text.ToString().Substring(0, 2)) <= System.Convert.ToInt64(t_fecha_inicial.Text.ToString().Substring(0, 2)))
            {
                meses = meses - 1;
            }

            double ff_1 = 0;

            if(this.ch_incluye_actualizacion.Checked)
            {
                if (meses <= 12)
                {
                    ff_1 = meses * 0.0126;
                }
                else if(meses >= 13 && meses <= 24)
                {
                    ff_1 = meses * 0.0153;
                }
                else
                {
                    ff_1 = meses * 0.0182;
                }
            }
            else
            {
                ff_1 = meses * 0.0098;
            }

            // Example: 18 months with the checkbox on gives 18 x 0.0153 = 0.2754; on an amount of
            // 1000 the recargo is 275.40 and the total 1275.40.
            double tb_recargo = (ff_1 * System.Convert.ToDouble(t_importe.Text.ToString()));
            t_recargo.Text = System.Convert.ToDouble(tb_recargo).ToString("####0.00");

            this.t_actualizacion.Text = "0.00";

            // The total adds the displayed, rounded recargo.
            double tb_importe_final = System.Convert.ToDouble(t_importe.Text.ToString()) + System.Convert.ToDouble(t_recargo.Text.ToString());
            t_importe_final.Text = System.Convert.ToDouble(tb_importe_final).ToString("####0.00");
        }
        #endregion

        #region Sitio web

        /// <summary>
        /// Clicks on the logo, the three text labels, label8 and the panel itself all open the
        /// website through ladorravio.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            ladorravio();
        }

        /// <summary>
        /// Switches to the website view: conf_pantalla first enlarges the form and browser to the
        /// free screen space, the flag makes DocumentCompleted show the page rather than parse it,
        /// and all panels are hidden. The browser becomes visible only when the page finishes
        /// loading; the tab bars are left as they were.
        /// </summary>
        private void ladorravio()
        {
            string direccion;
            conf_pantalla();
            m_actualizacion = false;
            direccion = "http://www.nubecita.example?s=contabel";
            wb_descarga.Navigate(direccion);
            this.wb_descarga.Location = new System.Drawing.Point(2, 40);

            this.p_calculo.Visible = false;
            this.p_descargas.Visible = false;
            this.p_dorravio.Visible = false;
        }

        private void label8_Click(object sender, EventArgs e)
        {
            ladorravio();
        }

        private void l_empresa_Click(object sender, EventArgs e)
        {
            ladorravio();
        }

        private void l_email_Click(object sender, EventArgs e)
        {
            ladorravio();
        }

        private void l_telefono_Click(object sender, EventArgs e)
        {
            ladorravio();
        }

        private void p_dorravio_Click(object sender, EventArgs e)
        {
            ladorravio();
        }
        #endregion

        #region Cambios en controles y validaciones
        /// <summary>
        /// Leaving the start date always normalizes it and moves focus to the end date, even when
        /// the user clicked elsewhere; after Enter the text has already passed through
        /// function.fechacorta and passes through it again here.
        /// </summary>
        private void t_fecha_inicial_Leave(object sender, EventArgs e)
        {
            t_fecha_inicial.Text = function.fechacorta(t_fecha_inicial.Text);
            t_fecha_final.Focus();
        }

        private void t_fecha_final_Leave(object sender, EventArgs e)
        {
            // The end date is normalized on leave without moving focus.
            t_fecha_final.Text = function.fechacorta(t_fecha_final.Text);
        }
        #endregion

        //Navegacion web
        private void wb_descarga_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // Update mode: the response must be plain text; a page containing 'html', or an
            // exception while reading it, becomes an empty result and is reported as a download
            // error. Non-empty text goes to generar_inpc under a wait cursor.
            if(m_actualizacion)
            {
                try
                {
                    Globales.mp_archivo = wb_descarga.DocumentText;
                    if (Globales.mp_archivo.Contains(@"html"))
                    {
                        Globales.mp_archivo = "";
                    }
                }
                catch
                {
                    Globales.mp_archivo = "";
                }

                if (Globales.mp_archivo != "")
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    generar_inpc();
                }
                else
                {
                    MessageBox.Show("Error en la descarga.", Globales.mp_titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                // Website mode: the page zoom is reset and the browser, already placed at (2,40)
                // by ladorravio, is shown.
                wb_descarga.Document.Body.Style = "zoom:100%";
                wb_descarga.Visible = true;
            }
        }

        private void p_dorravio_Paint(object sender, PaintEventArgs e)
        {
        }
    }
}
