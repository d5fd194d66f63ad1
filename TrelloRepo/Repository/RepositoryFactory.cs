/*
 * Each call returns a new, empty in-memory repository, so callers share no items.
 */
namespace TrelloRepo.Repository
{
    public static class RepositoryFactory
    {
        public static IRepository GetRepository()
        {
            return new InMemoryRepository();
        }
    }
}
