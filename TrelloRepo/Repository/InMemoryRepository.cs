using System.Collections.Generic;
using System.Linq;
using TrelloRepo.Model;

namespace TrelloRepo.Repository
{
    class InMemoryRepository : IRepository
    {
        private readonly List<Item> items = new List<Item>();

        public void AddItem(Item item)
        {
            items.Add(item);
        }

        // A copy, so clearing the returned list leaves the repository as it was.
        public IList<Item> GetItems()
        {
            return new List<Item>(items);
        }

        // Users are the same user when their Ids match, whatever object holds them.
        public IList<User> GetUsers()
        {
            return items.Select(i => i.User).DistinctBy(u => u.Id).ToList();
        }

        public User GetUser(int id)
        {
            return GetUsers().FirstOrDefault(u => u.Id == id);
        }
    }
}
