/*
 * Runs several SQL statements on one SQLite connection and transaction, so they commit or roll
 * back together. Call BeginTransaction first. EjecutaCommandTransaction and
 * EjecutaSelectTransaction then use the stored connection and transaction, and CommitTransaction
 * commits and closes. A failing command rolls back and closes the connection at once, which ends
 * the transaction, so the caller must not issue further calls or commit after a false return.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Mono.Data.Sqlite;

namespace BrinoZa
{
    //Una conexion y una transaccion sobre la base de datos del programa
    public class TransactionGlobal
    {
        private SqliteConnection m_conexion;
        private SqliteTransaction m_transaccion;

        public bool BeginTransaction()
        {
            try
            {
                // function.conexion opens the database and creates any missing tables before the
                // transaction starts.
                m_conexion = function.conexion();
                m_transaccion = m_conexion.BeginTransaction();
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Globales.mp_titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        public bool EjecutaCommandTransaction(string sql)
        {
            try
            {
                //SQLite no acepta el DELETE * FROM de Access
                using (SqliteCommand m_comando = new SqliteCommand(sql.Replace("DELETE * FROM", "DELETE FROM"), m_conexion, m_transaccion))
                    m_comando.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                // Rolls back everything run since BeginTransaction, not only this statement, and
                // closes the connection.
                m_transaccion.Rollback();
                m_conexion.Close();
                MessageBox.Show(ex.Message, Globales.mp_titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Reads inside the open transaction, so it sees rows written but not yet committed. Unlike
        /// the command method it catches nothing, so errors reach the caller and the transaction
        /// stays open.
        /// </summary>
        public DataTable EjecutaSelectTransaction(string sql, string tabla)
        {
            DataTable m_tabla = new DataTable(tabla);
            using (SqliteCommand m_comando = new SqliteCommand(sql, m_conexion, m_transaccion))
            using (SqliteDataAdapter m_adaptador = new SqliteDataAdapter(m_comando))
                m_adaptador.Fill(m_tabla);
            return m_tabla;
        }

        public void CommitTransaction()
        {
            m_transaccion.Commit();
            m_conexion.Close();
        }
    }
}
