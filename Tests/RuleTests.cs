/*
 * Checks two rules through public entry points. GetUser returns null for an id that no stored
 * item's user has. The Book constructor rejects an ISBN that is not thirteen digits, with an exact
 * message.
 */
using System;
using TrelloRepo.Model;
using TrelloRepo.Repository;
using Xunit;
using Zadatak2;

namespace Tests
{
    public class RuleTests
    {
        [Fact]
        public void GetUserOfAnIdThatNoItemHasIsNull()
        {
            IRepository repository = RepositoryFactory.GetRepository();
            repository.AddItem(new Item() { Id = 1, Description = "Item", User = new User() { Id = 1, FirstName = "Jane", LastName = "Sample" } });

            Assert.Null(repository.GetUser(2));
        }

        [Theory]
        [InlineData("123456789012")]
        [InlineData("123456789012X")]
        public void BookWhoseIsbnIsNotThirteenDigitsThrows(string isbn)
        {
            var error = Assert.Throws<Exception>(() => new Book(isbn, "Title", "Author"));
            Assert.Equal("ISBN mora imati 13 brojeva!", error.Message);
        }
    }
}
