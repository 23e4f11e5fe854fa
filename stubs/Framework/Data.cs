// Stand-in for the maker's application framework (Ralsatra.ApplicationFramework.Foundation.Data):
// repository and unit-of-work contracts that the caller implements.
using System;

namespace Ralsatra.ApplicationFramework.Foundation.Data
{
    public interface IRepositoryWithTypedId<TEntity, TId>
    {
    }

    public interface IRepository<TEntity> : IRepositoryWithTypedId<TEntity, int>
    {
    }

    public interface IUnitOfWork : IDisposable
    {
        IDisposable StartTransaction();
    }

    public interface IUnitOfWorkFactory
    {
        IUnitOfWork Create();
    }
}
