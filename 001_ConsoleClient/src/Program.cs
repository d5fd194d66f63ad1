/*
 * Console demo that gets a repository from a factory, adds sample to-do items with their users,
 * then prints all items, all users and the user with Id 1, separated by blank lines. All methods
 * share one repository instance.
 */
using System;
using System.Linq;
using TrelloRepo.Model;
using TrelloRepo.Repository;

namespace ConsoleClient
{
    class Program
    {
        /// <summary>
        /// Created once when the class initialises, so every method reads and writes the same
        /// store.
        /// </summary>
        static readonly IRepository repository = RepositoryFactory.GetRepository();

        static void Main(string[] args)
        {
            FillItems();

            ReadItems();
            Console.WriteLine();

            ReadUsers();
            Console.WriteLine();

            ReadSingleUser();
        }

        static void FillItems()
        {
            repository.AddItem(new Item() { Date = DateTime.Now.AddDays(-2), Description = "First to do item", Id = 1, User = new User() { Id = 1, FirstName = "Jane", LastName = "Sample" } });
            repository.AddItem(new Item() { Date = DateTime.Now, Description = "Second to do item", Id = 2, User = new User() { Id = 2, FirstName = "John", LastName = "Example" } });
            // Items 2 and 3 carry separate User objects that share Id 2.
            repository.AddItem(new Item() { Date = DateTime.Now.AddDays(1), Description = "Third to do item", Id = 3, User = new User() { Id = 2, FirstName = "John", LastName = "Example" } });

            repository.GetItems().Clear();
        }

        static void ReadItems()
        {
            // ToList is needed for ForEach; each item prints through its ToString.
            repository.GetItems().ToList().ForEach(Console.WriteLine);
            
        }

        static void ReadUsers()
        {
            repository.GetUsers().ToList().ForEach(Console.WriteLine);
        }

        static void ReadSingleUser()
        {
            // A null result prints as an empty line.
            Console.WriteLine(repository.GetUser(1));

        
        }
       
      
    }
}
