/*
 * Lists the two kinds of request a request can report.
 */
namespace SimpleQueueingSystem.Enums
{
    public enum RequestType
    {
        Claim,
        ChangeOfAddress
    }

}
