/*
 * Exception for concurrency conflicts; both constructors only forward the message and inner
 * exception to Exception.
 */
namespace Evrerel;

/// <summary>
/// 并发冲突异常
/// </summary>
public class ConcurrencyException : Exception
{
    public ConcurrencyException(string message) : base(message)
    {
    }

    public ConcurrencyException(string message, Exception inner) : base(message, inner)
    {
    }
}
