/*
 * Carries the arriving Client to handlers of the host's arrival event.
 */
using System;

namespace Zadatak04.Model
{
    public class ClientArrivedEventArgs : EventArgs
    {
        public Client Client { get; set; }
    }
}
