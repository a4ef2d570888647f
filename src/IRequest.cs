/*
 * Sets out what each queued request offers: a fixed type, a settable ticket number, processing,
 * and text reports of ticket and status.
 */
using SimpleQueueingSystem.Enums;

namespace SimpleQueueingSystem.Interfaces
{
    public interface IRequest
    {
        RequestType RequestType { get; }

        int TicketNo { get; set; }

        void Process();

        string GetTicketInformation();

        string GetProcessingStatus();
    }

}
