/*
 * Account categories; values 0 to 4 are taken, so new members need new numbers.
 */
namespace Evrerel;

/*0, 1, 2, 3, 4, ...已经被使用*/
public enum AccountType
{
    Inside = 0,
    Customer = 1,
    Vendor = 2,
    Customs = 3,
    Other = 4
}
