/*
 * Declares a service that returns the valid companies as a sequence.
 */
using System.Collections.Generic;

namespace Evrerel
{
    public interface ICompanyService
    {
        IEnumerable<ICompany> GetValidCompanies();
    }
}
