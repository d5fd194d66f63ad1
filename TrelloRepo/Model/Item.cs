/*
 * A to-do item whose ToString gives id, description, date, then the user through User's own
 * ToString.
 */
using System;

namespace TrelloRepo.Model
{
    public class Item
    {
        public int Id { get; set; }
        public DateTime Date { get; set; }
        public string Description { get; set; }
        public User User { get; set; }

        public override string ToString()
        {
            return $"{Id}: {Description}, {Date}, {User}";
        }
    }
}
