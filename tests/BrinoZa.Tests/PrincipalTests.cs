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
    }
}
