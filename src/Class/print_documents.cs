/*
 * Keeps the movement id given to the constructor in a private field.
 */
using INOUTALIMENTI.Utility;
using System.Data.SQLite;

namespace INOUTALIMENTI.Class
{
    class print_documents
    {
        private int movimento_m_id;
        public print_documents(int m_m_id)
        {
            movimento_m_id = m_m_id;
        }
    }
}
