/*
 * Exercises the main window: tab switching, the mora and prorroga calculations against INPC rows
 * seeded in the inpcs table, input checks, and the normalisation of dates and amount. It also
 * covers the period labels of the descargas tab and the rebuild of the table from
 * Globales.mp_archivo. The static helpers seed monthly rows, fill the three inputs and press
 * calcular, leave a field, and read the three result boxes. Tests seed the rows they need and then
 * open a form with Principal, checking messages and result texts.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BrinoZa;
using Xunit;

namespace BrinoZa.Tests
{
    public class PrincipalTests
    {
        //La ventana principal como la abre el programa, creada directamente detras de la licencia
        static formPantallaPrincipal Principal()
        {
            formPantallaPrincipal m_forma = new formPantallaPrincipal();
            m_forma.Show();
            return m_forma;
        }

        //Un INPC por mes, de desde a hasta (yyyyMM), todos con el mismo valor
        static void Inpc(int desde, int hasta, string valor)
        {
            // Steps one month at a time in yyyyMM. At December it adds 89 to jump the year, e.g.
            // 201912 + 89 = 202001. Both bounds are included, so Inpc(201912, 201912, ...) inserts
            // one row.
            for (int m_mes = desde; m_mes <= hasta; m_mes += (m_mes % 100 == 12 ? 89 : 1))
                Ayuda.Sql("INSERT INTO inpcs(fecha, inpc) VALUES(@0, @1)", m_mes.ToString(), valor);
        }

        static List<string> Calcular(formPantallaPrincipal forma, string importe, string inicio, string fin)
        {
            Ayuda.Control<TextBox>(forma, "t_importe").Text = importe;
            Ayuda.Control<TextBox>(forma, "t_fecha_inicial").Text = inicio;
            Ayuda.Control<TextBox>(forma, "t_fecha_final").Text = fin;
            // Returns the messages shown while calcular runs; an empty list means the inputs
            // passed their checks.
            return Ayuda.Mensajes(() => Ayuda.Clic(forma, "b_calcular"));
        }

        //Escribe el texto en el campo y sale de el; devuelve lo que queda escrito
        static string Salir(TextBox campo, string texto)
        {
            campo.Text = texto;
            // OnLeave is raised directly so the field's leave-time normalisation runs without
            // moving focus.
            Ayuda.Evento(campo, "OnLeave", System.EventArgs.Empty);
            return campo.Text;
        }

        static string[] Resultado(formPantallaPrincipal forma)
        {
            // The order is actualizacion, recargo, final amount, matching the expected arrays
            // below.
            return new[] { "t_actualizacion", "t_recargo", "t_importe_final" }.Select(m_campo => Ayuda.Control<TextBox>(forma, m_campo).Text).ToArray();
        }

        [Fact]
        public void Cada_pestana_muestra_su_panel()
        {
            Ayuda.Ui(() =>
            {
                formPantallaPrincipal m_forma = Principal();
                string[] m_paneles = { "p_calculo", "p_descargas", "p_dorravio" };
                string[] m_botones = { "b_descargas", "b_dorravio", "b_calculo" };
                foreach (string m_boton in m_botones)
                {
                    Ayuda.Clic(m_forma, m_boton);
                    foreach (string m_panel in m_paneles)
                        Assert.Equal(m_panel.Substring(2, 4) == m_boton.Substring(2, 4), Ayuda.Control<Panel>(m_forma, m_panel).Visible);
                }
            });
        }
    
        [Fact]
        public void Mora_con_el_INPC_del_mes_anterior_a_cada_fecha()
        {
            Ayuda.Ui(() =>
            {
                // Start 10/01/2020 reads December 2019 (100) and end 15/06/2020 reads May 2020
                // (125). That gives actualizacion 1000 × 0.25 = 250.00 and recargo 1250 × 0.0882 =
                // 110.25.
                Inpc(201912, 201912, "100.000");
                Inpc(202005, 202005, "125.000");
                formPantallaPrincipal m_forma = Principal();
                Assert.Empty(Calcular(m_forma, "1000.00", "10/01/2020", "15/06/2020"));
                //6 meses: 0.0882 de recargo sobre importe y actualizacion (factor 1.25)
                Assert.Equal(new[] { "250.00", "110.25", "1360.25" }, Resultado(m_forma));

                //Agosto a noviembre de 2018: actualizacion hasta junio de 2018 (1.1) mas la del INPC sobre 99.909 (1.25)
                Inpc(201712, 201712, "100.000");
                Inpc(201806, 201806, "110.000");
                Inpc(201808, 201808, "124.887");
                // The expected 350.00 is 100 from the 1.1 factor plus 250 from the 1.25 factor.
                // The 158.76 is 1350 × 0.1176, eight times the 0.0147 monthly rate.
                Assert.Empty(Calcular(m_forma, "1000.00", "10/01/2018", "05/09/2018"));
                Assert.Equal(new[] { "350.00", "158.76", "1508.76" }, Resultado(m_forma));
            });
        }

        [Fact]
        public void Mora_a_febrero_sin_INPC_de_enero_usa_el_de_diciembre_anterior()
        {
            Ayuda.Ui(() =>
            {
                // Every month except the two December rows holds 90.000, so reading any other
                // month would change the result.
                Inpc(201901, 201911, "90.000");
                Inpc(201912, 201912, "100.000");
                Inpc(202001, 202011, "90.000");
                Inpc(202012, 202012, "125.000");
                formPantallaPrincipal m_forma = Principal();
                // January 2021 is missing, so the December 2020 value of 125 is used and the user
                // is told; 1250 × 0.2058 = 257.25.
                Assert.Equal(new[] { "Se esta trabajando con el INPC de Diciembre del año 2020." }, Calcular(m_forma, "1000.00", "10/01/2020", "15/02/2021"));
                //14 meses: 0.2058 de recargo, la misma tasa de 1.47% mensual
                Assert.Equal(new[] { "250.00", "257.25", "1507.25" }, Resultado(m_forma));
            });
        }

        [Fact]
        public void Mora_sin_INPC_inicial_lo_avisa()
        {
            Ayuda.Ui(() =>
            {
                Inpc(202005, 202005, "125.000");
                // Only May 2020 exists, so the lookup for the start date fails and the message
                // names that date as typed.
                Assert.Equal(new[] { "No existe INPC para 10/01/2020" }, Calcular(Principal(), "1000.00", "10/01/2020", "15/06/2020"));
            });
        }

        [Fact]
        public void Prorroga_con_y_sin_actualizacion()
        {
            Ayuda.Ui(() =>
            {
                formPantallaPrincipal m_forma = Principal();
                Ayuda.Control<RadioButton>(m_forma, "r_prorroga").Checked = true;
                // Choosing prorroga reveals the checkbox that adds actualizacion.
                Assert.True(Ayuda.Control<CheckBox>(m_forma, "ch_incluye_actualizacion").Visible);
                Assert.Empty(Calcular(m_forma, "1000.00", "10/01/2020", "15/06/2020"));
                // No INPC rows are seeded here, and actualizacion stays 0.00 in both runs. Ticking
                // the box raises recargo from 58.80 to 75.60.
                Assert.Equal(new[] { "0.00", "58.80", "1058.80" }, Resultado(m_forma));
                Ayuda.Control<CheckBox>(m_forma, "ch_incluye_actualizacion").Checked = true;
                Calcular(m_forma, "1000.00", "10/01/2020", "15/06/2020");
                Assert.Equal(new[] { "0.00", "75.60", "1075.60" }, Resultado(m_forma));
            });
        }

        [Fact]
        public void Calcular_revisa_importe_y_fechas()
        {
            Ayuda.Ui(() =>
            {
                formPantallaPrincipal m_forma = Principal();
                // Each call trips one check, so each expects exactly its one message.
                Assert.Equal(new[] { "El importe no puede ser vacío." }, Calcular(m_forma, "", "10/01/2020", "15/06/2020"));
                Assert.Equal(new[] { "La fecha inicial no puede ser menor al 2011." }, Calcular(m_forma, "1000.00", "10/01/2010", "15/06/2020"));
                Assert.Equal(new[] { "La fecha final no puede ser menor a la inicial." }, Calcular(m_forma, "1000.00", "10/01/2020", "15/06/2019"));
            });
        }

        [Fact]
        public void Fechas_e_importe_se_normalizan_al_capturarse()
        {
            Ayuda.Ui(() =>
            {
                formPantallaPrincipal m_forma = Principal();
                TextBox m_inicial = Ayuda.Control<TextBox>(m_forma, "t_fecha_inicial");
                TextBox m_final = Ayuda.Control<TextBox>(m_forma, "t_fecha_final");
                TextBox m_importe = Ayuda.Control<TextBox>(m_forma, "t_importe");
                m_inicial.Text = "10012020";
                // The initial date is reformatted on Enter and the final one on Leave; eight
                // digits ddMMyyyy become dd/MM/yyyy.
                Ayuda.Enter(m_inicial);
                Assert.Equal("10/01/2020", m_inicial.Text);
                Assert.Equal("15/06/2020", Salir(m_final, "15062020"));
                // Dashes are not accepted and blank the field, while a single-digit day and month
                // written with slashes are padded to two digits.
                Assert.Equal("", Salir(m_final, "1-6-2020"));
                Assert.Equal("01/06/2020", Salir(m_final, "1/6/2020"));

                // A blank amount becomes 0.00 and whole numbers get two decimals. Non-numeric text
                // shows one message and resets the field to 0.00.
                Assert.Equal("0.00", Salir(m_importe, " "));
                Assert.Equal("1500.00", Salir(m_importe, "1500"));
                Assert.Single(Ayuda.Mensajes(() => Salir(m_importe, "mil")));
                Assert.Equal("0.00", m_importe.Text);
            });
        }

        [Fact]
        public void Descargas_muestra_el_periodo_de_la_tabla_o_que_esta_vacia()
        {
            Ayuda.Ui(() =>
            {
                // A form opened on an empty table shows the empty message. After seeding, a new
                // form is opened to read the period labels.
                Assert.Equal("La tabla de INPC esta vacía", Ayuda.Control<Label>(Principal(), "l_tabla").Text);
                Inpc(201901, 202012, "100.000");
                formPantallaPrincipal m_forma = Principal();
                Assert.Equal("Inicio: Enero del año 2019", Ayuda.Control<Label>(m_forma, "l_inicio").Text);
                Assert.Equal("Fin: Diciembre del año 2020", Ayuda.Control<Label>(m_forma, "l_fin").Text);
            });
        }

        [Fact]
        public void Generar_inpc_reemplaza_la_tabla_o_la_deja_si_la_serie_es_corta()
        {
            Ayuda.Ui(() =>
            {
                Inpc(201901, 201912, "100.000");
                formPantallaPrincipal m_forma = Principal();
                // The header asks for January 2011 to December 2020, which is 120 months, but only
                // 119 values follow. So the run fails and the 12 seeded rows stay.
                Globales.mp_archivo = "2011,1,2020,12," + string.Join(",", Enumerable.Range(0, 119).Select(m_i => "100.000"));
                Assert.Equal(new[] { "Error en la descarga." }, Ayuda.Mensajes(m_forma.generar_inpc));
                Assert.Equal(12, Ayuda.Tabla("inpcs").Rows.Count);

                Globales.mp_archivo += ",125.000";
                // With the 120th value the table is replaced: 120 rows, the last being December
                // 2020 with the appended value. The open form's labels now show the new range.
                Assert.Equal(new[] { "INPC actualizados de manera correcta." }, Ayuda.Mensajes(m_forma.generar_inpc));
                System.Data.DataTable m_tabla = Ayuda.Tabla("inpcs");
                Assert.Equal(120, m_tabla.Rows.Count);
                Assert.Equal(new object[] { "202012", "125.000" }, m_tabla.Rows[119].ItemArray);
                Assert.Equal("Inicio: Enero del año 2011", Ayuda.Control<Label>(m_forma, "l_inicio").Text);
                Assert.Equal("Fin: Diciembre del año 2020", Ayuda.Control<Label>(m_forma, "l_fin").Text);
            });
        }
    }
}
