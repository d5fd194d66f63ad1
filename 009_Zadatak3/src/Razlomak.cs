/*
 * Represents a fraction held in lowest terms. The constructor divides both parts by their greatest
 * common divisor before storing them, and Zbroji and Parse build their results through it. The
 * denominator setter throws on zero.
 */
using System;

namespace Zadatak3
{
    internal class Razlomak
    {
        private const char SEPARATOR = '/';
        private int nazivnik;

        public int Brojnik { get; private set; }

        public int Nazivnik
        {
            get { return nazivnik; }
            private set
            {
                // A zero denominator gets a divisor of 1 and is rejected here, so new Razlomak(3,
                // 0) throws.
                if (value == 0)
                    throw new Exception("Nazivnik ne smije biti 0!");

                nazivnik = value;
            }
        }

        public override string ToString()
        {
            // Whole numbers print without a denominator: 4/2 reduces to 2/1 and prints as 2.
            if (Nazivnik == 1)
                return Brojnik.ToString();
            else
                return $"{Brojnik}/{Nazivnik}";
        }

        private int NajveciZajednickiDjelitelj(int brojnik, int nazivnik)
        {
            // Counts down from the smaller absolute value, so the first common divisor found is the
            // greatest: 6 and 8 give 2, -4 and 4 give 4. A zero numerator counts down from the
            // denominator, so 0/4 gives 4; a zero denominator gives 1.
            for (int i = brojnik == 0 ? Math.Abs(nazivnik) : Math.Min(Math.Abs(brojnik), Math.Abs(nazivnik)); i >= 2; i--)
            {
                if (brojnik % i == 0 && nazivnik % i == 0)
                    return i;
            }

            return 1;
        }

        public Razlomak(int brojnik, int nazivnik)
        {
            int nzd = NajveciZajednickiDjelitelj(brojnik, nazivnik);

            Brojnik = brojnik / nzd;
            Nazivnik = nazivnik / nzd;
        }

        public Razlomak Zbroji(Razlomak drugi)
        {
            // Cross-multiplies: 1/4 + 1/4 gives 8/16, which the constructor reduces to 1/2.
            int novi_brojnik = Brojnik * drugi.Nazivnik + Nazivnik * drugi.Brojnik;
            int novi_nazivnik = Nazivnik * drugi.Nazivnik;

            return new Razlomak(novi_brojnik, novi_nazivnik);
        }

        public static Razlomak Parse(string input)
        {
            string[] valParts = input.Split(SEPARATOR);

            // Input such as "3" or "3/4/5" returns null, as do non-integer parts, while "3/0"
            // still throws from the constructor.
            if (valParts.Length != 2)
                return null;

            int brojnik;
            int nazivnik;

            if (!int.TryParse(valParts[0], out brojnik) ||
                !int.TryParse(valParts[1], out nazivnik))
                return null;

            return new Razlomak(brojnik, nazivnik);
        }
    }
}
