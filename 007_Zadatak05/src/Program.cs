/*
 * Drives an ObservableList in an endless loop and prints each change it reports in a colour chosen
 * by the operation kind.
 */
using System;
using System.Threading;
using Zadatak05.Model;

namespace Zadatak05 {
    class Program {
        static void Main(string[] args) {
            ObservableList observableList = new ObservableList();
            observableList.OnOperation += OperationListing;
            Random dice = new Random();

            // Each pass leaves the list empty again: adding 42 gives [42], setting the last slot
            // to 17 gives [17], and removing 17 gives []. One pass takes about 4.5 seconds.
            while (true) {
                observableList.Add(dice.Next(1, 100));
                Thread.Sleep(1500);
                int temp = dice.Next(1, 100);
                observableList[observableList.Count - 1] = temp;
                Thread.Sleep(1500);
                observableList.Remove(temp);
                Thread.Sleep(1500);
            }
        }

        private static void OperationListing(object sender, ListOperationEventArgs e) {
            switch (e.Operation) {
                case OperationType.Add:
                    Console.ForegroundColor = ConsoleColor.Green;
                    break;
                case OperationType.Update:
                    Console.ForegroundColor = ConsoleColor.Blue;
                    break;
                case OperationType.Remove:
                    Console.ForegroundColor = ConsoleColor.Red;
                    break;
            }
            // The colour set above is not reset afterwards, so it stays until the next event
            // changes it.
            Console.WriteLine($"{e.Operation}, {e.Value}, {e.Time.ToLongTimeString()}");
        }
    }
}
