/*
 * Gives frogs value equality on leg count and colour, with matching hash code and ==/!= operators.
 */
using System;

namespace Zadatak2
{
    class Frog
    {
        public int BrojNogu { get; set; }
        public String Boja { get; set; }
        public override string ToString() => $"Broj nogu žabe: {BrojNogu}, Boja: {Boja}";

        public override bool Equals(object obj)
        {
            Frog o = obj as Frog;
            return !ReferenceEquals(o, null) && BrojNogu == o.BrojNogu && Boja == o.Boja;
        }
        /// <summary>
        /// A null Boja adds 0; for example, 4 legs and no colour hash to 124.
        /// </summary>
        public override int GetHashCode() => BrojNogu.GetHashCode() * 31 + (Boja?.GetHashCode() ?? 0) * 31;
        /// <summary>
        /// Two nulls are equal here, and a null left operand never reaches Equals.
        /// </summary>
        public static bool operator ==(Frog a, Frog b) => ReferenceEquals(a, b) || (!ReferenceEquals(a, null) && a.Equals(b));
        public static bool operator !=(Frog a, Frog b)
            => !(a == b);
    }
}
