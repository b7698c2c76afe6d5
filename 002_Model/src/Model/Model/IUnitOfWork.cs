/*
 * Contract for committing pending work. ApplicationConnect implements Save by calling SaveChanges.
 */
namespace Model
{
    public interface IUnitOfWork
    {
        void Save();
    }
}
