/*
 * Declares a company with a code, a full name and a short name.
 */
namespace Evrerel
{
    public interface ICompany
    {
        string Code { get; set; }

        string Name { get; set; }

        string ShortName { get; set; }
    }
}
