/*
 * A claim request that sets its type to Claim and its status to "None" in the constructor, keeps a
 * settable ticket number, and marks itself processed when Process runs.
 */
using System;
using SimpleQueueingSystem.Interfaces;
using SimpleQueueingSystem.Enums;
namespace SimpleQueueingSystem.Requests.Implementation
{
    [Serializable]
    public class ClaimRequest : IRequest
    {
        RequestType requestType;
        string processingStatus;
        int ticketNo;

        public ClaimRequest()
        {
            requestType = RequestType.Claim;
            processingStatus = "None";
        }

        public RequestType RequestType
        {
            get
            {
                return requestType;
            }
        }


        public void Process()
        {
            // This status text ends with a period, unlike the change-of-address request's
            // "Processed", so an exact string comparison between the two will not match.
            processingStatus = "Processed.";  
        }


        public int TicketNo
        {
            get
            {
                return ticketNo;
            }
            set
            {
                ticketNo = value;
            }
        }


        public string GetTicketInformation()
        {
            // Ticket 12 formats as "Claim-12".
            return string.Format("{0}-{1}", requestType.ToString(), ticketNo.ToString());
        }

        public string GetProcessingStatus()
        {
            return processingStatus;
        }
    }

}
