/*
 * Shared helpers. They open the program's SQLite file, creating its two tables on every open, fill
 * a DataTable from a query and compute SHA-1 hex digests. They also handle small checks and
 * formats for e-mails, month names, dates and decimal text boxes. conexion is where inicia and
 * TransactionGlobal open the database, and the caller owns and must close the connection it
 * returns.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Mono.Data.Sqlite;

namespace BrinoZa
{
    public static class function
    {
        //Base de datos del programa, en su carpeta; se crea con sus tablas si falta
        private static string m_base = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BrinoZa.db");
        /// <summary>
        /// Runs on every open, and IF NOT EXISTS makes it harmless when the tables exist. Both
        /// columns are TEXT, so codes, dates and INPC values are stored as strings.
        /// </summary>
        private const string m_esquema = "CREATE TABLE IF NOT EXISTS activacion(codigo TEXT); CREATE TABLE IF NOT EXISTS inpcs(fecha TEXT, inpc TEXT);";

        private static string[] m_meses = { "Enero", "Febrero", "Marzo", "Abril", "Mayo", "Junio", "Julio", "Agosto", "Septiembre", "Octubre", "Noviembre", "Diciembre" };
        /// <summary>
        /// Input forms accepted by fechacorta. For example, "5/3/2011" matches d/M/yyyy and
        /// "05032011" matches ddMMyyyy, and both give 05/03/2011.
        /// </summary>
        private static string[] m_formatos = { "dd/MM/yyyy", "d/M/yyyy", "dd-MM-yyyy", "ddMMyyyy" };

        public static SqliteConnection conexion()
        {
            SqliteConnection m_conexion = new SqliteConnection("Data Source=" + m_base);
            m_conexion.Open();
            using (SqliteCommand m_comando = new SqliteCommand(m_esquema, m_conexion))
                m_comando.ExecuteNonQuery();
            return m_conexion;
        }

        /// <summary>
        /// Opens and disposes its own connection. The table is returned as object, so callers cast
        /// it back to DataTable.
        /// </summary>
        public static object inicia(string sql, string tabla)
        {
            DataTable m_tabla = new DataTable(tabla);
            using (SqliteConnection m_conexion = conexion())
            using (SqliteDataAdapter m_adaptador = new SqliteDataAdapter(sql, m_conexion))
                m_adaptador.Fill(m_tabla);
            return m_tabla;
        }

        public static string GetSHA1(string texto)
        {
            StringBuilder m_hex = new StringBuilder();
            // Writes two lowercase hex digits per byte, 40 characters in all; for example, "abc"
            // gives a9993e36… as the tests check.
            using (SHA1 m_sha1 = SHA1.Create())
                foreach (byte m_byte in m_sha1.ComputeHash(Encoding.UTF8.GetBytes(texto)))
                    m_hex.Append(m_byte.ToString("x2"));
            return m_hex.ToString();
        }

        public static bool verificar_email(string email)
        {
            return Regex.IsMatch(email.Trim(), @"^[^@\s]+@[^@\s]+\.[^@\s]+$");
        }

        public static string Convertir_Mes(string mes)
        {
            // mes is a 1-based month number, so "3" gives "Marzo". A value outside 1–12 throws
            // IndexOutOfRangeException, and non-numeric text throws FormatException.
            return m_meses[Convert.ToInt32(mes) - 1];
        }

        public static string fechacorta(string fecha)
        {
            DateTime m_fecha;
            // Any matching format is normalized to dd/MM/yyyy. Text that no format matches, such
            // as "5-3-2011" (dd-MM-yyyy needs two digits), gives an empty string.
            if (DateTime.TryParseExact(fecha.Trim(), m_formatos, CultureInfo.InvariantCulture, DateTimeStyles.None, out m_fecha))
                return m_fecha.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
            return "";
        }

        public static void ValidaCampoDecimal(ref TextBox campo)
        {
            decimal m_valor;
            // Parses in the current culture and allows group separators; for example, "1,234.5"
            // under en-US becomes "1234.50". Invalid text shows an error and resets the box to
            // 0.00.
            if (decimal.TryParse(campo.Text.Trim(), NumberStyles.Number, CultureInfo.CurrentCulture, out m_valor))
            {
                campo.Text = m_valor.ToString("0.00");
            }
            else
            {
                MessageBox.Show("El importe no es válido.", Globales.mp_titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
                campo.Text = "0.00";
            }
        }
    }
}
