/*
 * Models a base car and two specialised vehicles that override its Drive, Stop and ToString
 * behaviour. Calls through a Car reference print the subclass message, and each subclass text
 * extends the base description.
 */
using System;

namespace Zadatak03 {
    class Car {
        public int Number { get; set; }
        public string Type { get; set; }
        public double Acceleration { get; set; }
        public Car(int number, string type, double acceleration) {
            Number = number;
            Type = type;
            Acceleration = acceleration;
        }

        public virtual void Drive() => Console.WriteLine("Car driving");
        public virtual void Stop() => Console.WriteLine("Car stopping");
        /// <summary>
        /// Uses the current culture, so acceleration 2.5 may print as "2,5": Car(1, "A", 2.5) gives
        /// "Broj: 1, Tip: A, Ubrzanje: 2.5" or its comma form.
        /// </summary>
        public override string ToString() => String.Format("Broj: {0}, Tip: {1}, Ubrzanje: {2}", Number, Type, Acceleration);
    }
    class SportCar : Car {
        public bool RoofWindow { get; set; }
        public SportCar(int number, string type, double acceleration, bool roofWindow) : base(number, type, acceleration) {
            RoofWindow = roofWindow;
        }
        /// <summary>
        /// Not virtual and absent from Car, so a SportCar held as Car must be cast before calling
        /// it.
        /// </summary>
        public void Drift() => Console.WriteLine("Sport car drifting");
        public override void Drive() => Console.WriteLine("Sport car driving");
        public override void Stop() => Console.WriteLine("Sport car stopping");
        /// <summary>
        /// Appends "da" when RoofWindow is true and "ne" otherwise, after the base text.
        /// </summary>
        public override string ToString() => $"{base.ToString()}, Šiber: {(RoofWindow ? "da" : "ne")}";
    }
    class Truck : Car {
        public int Length { get; set; }
        public Truck(int number, string type, double acceleration, int length) : base(number, type, acceleration) {
            Length = length;
        }

        public override void Drive() => Console.WriteLine("Truck driving");
        public override void Stop() => Console.WriteLine("Truck stopping");
        /// <summary>
        /// Appends the integer length after the base description.
        /// </summary>
        public override string ToString() => $"{base.ToString()}, Duljina kamiona: {Length}";
    }
}
