/*
 * Stores items and reads back the items, their users, or one user by id.
 */
using System.Collections.Generic;
using TrelloRepo.Model;

namespace TrelloRepo.Repository
{
    public interface IRepository
    {
        void AddItem(Item item);
        IList<Item> GetItems();
        IList<User> GetUsers();
        User GetUser(int id);
    }
}
