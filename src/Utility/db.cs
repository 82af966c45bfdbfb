using System;
using System.Data;
using System.Data.SQLite;

namespace INOUTALIMENTI.Utility
{
    internal class db
    {
        private SQLiteConnection MyConn;

        //inserita stringa connessione al DB per comodità
        private string ConnStr = "Data Source=inout.sqlite;Version=3;";

        /// <summary>
        /// creazione di un istanza di connessione, apre la connessione e comprende i controlli che l'oggetto connessione sia
        /// effettivemente null o che sia chiuso per aprirlo.
        /// Ritorna il valore MyConn
        /// </summary>
        public SQLiteConnection connect_to_db()
        {
            // Opens lazily and reopens a closed connection, so repeated calls on one instance
            // share a single connection.
            if (MyConn == null)
            {
                MyConn = new SQLiteConnection(ConnStr);
                MyConn.Open();
                return MyConn;
            }
            if (MyConn.State == ConnectionState.Closed)
            {
                MyConn.Open();
                return MyConn;
            }
            return MyConn;
        }

        /// <summary>
        /// chiusura della connessione
        /// </summary>
        public void connect_to_db_close()
        {
            // After this the connection is disposed, so this db instance must not be reused.
            try
            {
                if (MyConn != null)
                {
                    if (MyConn.State == ConnectionState.Open)
                    {
                        MyConn.Close();
                        MyConn.Dispose();
                    }
                    else
                    {
                        MyConn.Dispose();
                    }
                }
            }
            catch (Exception e)
            {
                var error = e.InnerException?.Message;
            }
        }
    }
}
