/*
 * Demonstrates virtual dispatch over a small vehicle hierarchy. Car has virtual Drive and Stop and
 * a formatted ToString, and SportsCar and Truck override all three. Main calls these methods
 * through exact-type and base-typed references and uses `as` to reach the SportsCar-only Drift
 * when the runtime type allows it. A mixed list is then iterated so that each element's overrides
 * are chosen at run time.
 */
using System;
using System.Collections.Generic;

namespace Zadatak3
{
    class Program
    {

        static void Main(string[] args)
        {
            Car car1 = new Car(123, "Mercedes", 8.5);
            Console.WriteLine(car1);
            car1.Drive();
            car1.Stop();
            Console.WriteLine("--------------------------");

            SportsCar sp = new SportsCar(321, "Ferrari", 3.5, true);
            sp.Drive();
            sp.Stop();
            sp.Drift();
            Console.WriteLine(sp);
            Console.WriteLine("--------------------------");

            // The object stays a SportsCar behind this Car reference, so Drive and Stop below
            // still print the sports-car lines; only Drift cannot be called through this type.
            Car aggresive = sp;
            aggresive.Drive();
            aggresive.Stop();

            // `as` gives null instead of throwing when the object is not a SportsCar; here it
            // succeeds because aggresive refers to sp.
            SportsCar reduntantAggresive = aggresive as SportsCar;
            if (reduntantAggresive != null)
            {
                reduntantAggresive.Drift();
            }
            Console.WriteLine("--------------------------");



            IList<Car> carList = new List<Car>
            {
                car1,
                sp,
                new Truck(213, "Scania", 20, 100)
            };

            foreach (Car c in carList)
            {
                c.Drive();
                c.Stop();

                // Of the three list elements, only sp passes this test; car1 and the Truck give
                // null and skip Drift.
                SportsCar s = c as SportsCar;
                if (s != null)
                {
                    s.Drift();
                }
                PrintDeatails(c);
            }


        }

        /// <summary>
        /// WriteLine calls the virtual ToString, so the printed format follows the runtime type.
        /// </summary>
        private static void PrintDeatails(Car c)
        {
            Console.WriteLine(c);
        }
    }

    class Car
    {
        public int Number { get; set; }
        public string Type { get; set; }
        public double Acceleration { get; set; }

        public Car(int number, string type, double acceleration)
        {
            Number = number;
            Type = type;
            Acceleration = acceleration;
        }
        public override string ToString()
        {
            // Acceleration is formatted with the current culture, so 8.5 may print as "8,5".
            return string.Format("Broj: {0}, Tip: {1}, Ubrzanje: {2}", Number, Type, Acceleration);
        }

        public virtual void Drive()
        {
            Console.WriteLine("Car driving!");
        }

        public virtual void Stop()
        {
            Console.WriteLine("Car stopping!");
        }
    }

    class SportsCar : Car
    {
        public bool RoofWindow { get; set; }

        /// <summary>
        /// The base constructor runs first and sets Number, Type and Acceleration before RoofWindow
        /// is assigned.
        /// </summary>
        public SportsCar(int number, string type, double acceleration, bool roofWindow) : base(number, type, acceleration)
        {
            RoofWindow = roofWindow;
        }

        public override void Drive()
        {
            Console.WriteLine("Sport car driving!");
        }

        public override void Stop()
        {
            Console.WriteLine("Sport car stopping");
        }

        public void Drift()
        {
            Console.WriteLine("Sport car drifting");
        }

        public override string ToString()
        {
            // Extends the base text with the roof flag, printed as "da" when RoofWindow is true
            // and "ne" otherwise.
            return base.ToString() + ", Šiber: " + (RoofWindow ? "da" : "ne");
        }
    }

    class Truck : Car
    {
        public int Length { get; set; }

        public Truck(int number, string type, double acceleration, int length) : base(number, type, acceleration)
        {
            Length = length;
        }

        public override void Drive()
        {
            Console.WriteLine("Truck driving");
        }

        public override void Stop()
        {
            Console.WriteLine("Truck stopping");
        }

        public override string ToString()
        {
            // For the Scania truck this yields the base fields followed by ", Dužina: 100".
            return string.Format("{0}, Dužina: {1}", base.ToString(), Length);
        }
    }
}
