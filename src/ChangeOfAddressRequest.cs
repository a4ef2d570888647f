/*
 * A change-of-address request that fixes its type at construction, carries a settable ticket
 * number, and moves its status from "None" to "Processed" once Process is called.
 */
using System;
using SimpleQueueingSystem.Interfaces;
using SimpleQueueingSystem.Enums;

namespace SimpleQueueingSystem.Requests.Implementation
{
    [Serializable]
    public class ChangeOfAddressRequest : IRequest
    {
        RequestType requestType;
        int ticketNo;
        /// <summary>
        /// Starts as "None" until Process runs, and nothing here resets it afterward.
        /// </summary>
        string processingStatus = "None";

        public ChangeOfAddressRequest()
        {
            requestType = RequestType.ChangeOfAddress;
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
            processingStatus  = "Processed";
        }

        public int TicketNo
        {
            get
            {
                return ticketNo;
            }
            set 
            {
                // No range check is made, so any int, including zero or a negative value, is
                // stored.
                ticketNo = value;
            }
        }

        public string GetTicketInformation()
        {
            // Joins the enum name and the ticket number, so ticket 5 gives "ChangeOfAddress-5".
            return string.Format("{0}-{1}", requestType.ToString(), ticketNo.ToString());
        }

        public string GetProcessingStatus()
        {
            return processingStatus;
        }
    }

}
