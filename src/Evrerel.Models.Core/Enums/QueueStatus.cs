/*
 * Queue item states, pinned to the fixed integers 0 to 3.
 */
namespace Evrerel;

public enum QueueStatus
{
    New = 0,
    Processing = 1,
    Processed = 2,
    Error = 3
}
