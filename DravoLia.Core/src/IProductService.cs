/*
 * Declares product lookups whose two signatures match members of IProductAccess.
 */
using System.Data;

namespace DravoLia.Core
{
    public interface IProductService
    {
        DataRow GetProductById(int Id);
        DataTable GetProduct();
    }
}
