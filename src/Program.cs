/*
 * Picks the startup window by comparing a stored activation code with a code derived from this
 * machine's name.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace BrinoZa
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            DataTable m_activacion = (DataTable)function.inicia("SELECT * FROM activacion", "activacion");
            // The expected code is the first six lowercase hex digits of SHA-1 over machine name
            // plus the fixed constant.
            string m_clave = function.GetSHA1(Globales.mp_id + Globales.mp_cadena).Substring(0, 6);

            // Only the first row counts; an empty table or any mismatch opens formBrinoZa.
            if (m_activacion.Rows.Count > 0 && m_activacion.Rows[0]["codigo"].ToString() == m_clave)
                Application.Run(new formPantallaPrincipal());
            else
                Application.Run(new formBrinoZa());
        }
    }
}
