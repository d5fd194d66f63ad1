/*
 * Raises an arrival event that hands each reported client to every subscribed handler, in the
 * order they subscribed.
 */
namespace Zadatak04.Model
{
    public delegate void ClientArrivedDelegate(object sender, ClientArrivedEventArgs e);
    class ClientHost
    {
        public event ClientArrivedDelegate OnClientArrived; 
        public void ClientHasArrived(Client client)
        {
            // The null-conditional call skips raising when no handler is subscribed.
            OnClientArrived?.Invoke(this, new ClientArrivedEventArgs { Client = client });
        }
    }
}
