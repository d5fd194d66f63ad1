/*
 * Holds a client's two name parts and prints them joined by one space.
 */
namespace Zadatak04.Model
{
    public class Client
    {
        public string Ime { get; set; }
        public string Prezime { get; set; }

        public override string ToString()
        {
            return Ime + " " + Prezime;
        }
    }
}
