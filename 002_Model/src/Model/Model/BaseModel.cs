/*
 * Base class whose Truncate method does nothing unless a subclass overrides it.
 */
using Model;

namespace Model.ModelCustomer
{
    public class BaseModel
    {
        public virtual void Truncate()
        {
        }
    }
}
