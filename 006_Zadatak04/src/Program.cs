/*
 * Shows adding and removing event handlers: two named handlers answer the first client, then a
 * lambda replaces them for the second.
 */
using System;
using Zadatak04.Model;

namespace Zadatak04
{
    class Program
    {
        static void Main(string[] args)
        {
            var clientHost = new ClientHost();

            clientHost.OnClientArrived += CallBos;
            clientHost.OnClientArrived += CallWife;

            Console.WriteLine("prvi klijent");
            // Prints the boss line before the wife line, matching the order the handlers were
            // added.
            clientHost.ClientHasArrived(new Client { Ime = "Ivo", Prezime = "Ivic" });

            // With both removed, only the lambda below answers the second client.
            clientHost.OnClientArrived -= CallWife;
            clientHost.OnClientArrived -= CallBos;
            clientHost.OnClientArrived += (s, a) => Console.WriteLine($"Delegat , klijent {a.Client} je dosao");

            Console.WriteLine("drugi klijent");
            clientHost.ClientHasArrived(new Client { Ime = "Ana", Prezime = "Anic" });

        }

        static void CallWife(object sender, ClientArrivedEventArgs e)
        {
            Console.WriteLine($"Draga zeno na stanku sa s {e.Client}");
        }
        static void CallBos(object sender, ClientArrivedEventArgs e) => Console.WriteLine($"Bok sefe, {e.Client} je dosao!");
    }
}
