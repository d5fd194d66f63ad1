/*
 * Formats a user as first name, last name and the id in parentheses, as the tests expect.
 */
namespace TrelloRepo.Model
{
    public class User
    {
        public int Id { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }

        public override string ToString()
        {
            return $"{FirstName} {LastName} ({Id})";
        }
    }
}
