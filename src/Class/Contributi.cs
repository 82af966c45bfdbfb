/*
 * Plain data holder pairing an integer id with a double amount.
 */
namespace INOUTALIMENTI.Class
{
    public class Contributi
        {
        public int id { get; set; }
        public double importo { get; set; }
        }
}
