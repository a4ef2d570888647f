/*
 * Runs each request kind through one processing pass, printing its ticket text and status before
 * and after Process so the change shows on the console.
 */
using System;
using SimpleQueueingSystem.Interfaces;
using SimpleQueueingSystem.Requests.Implementation;

namespace SimpleQueueingSystem.Example
{
    class Program
    {
        static void Main()
        {
            IRequest[] requests = { new ClaimRequest(), new ChangeOfAddressRequest() };
            for (int i = 0; i < requests.Length; i++)
            {
                IRequest request = requests[i];
                // Ticket numbers come from the array index plus one, so the claim gets 1 and the
                // change of address gets 2.
                request.TicketNo = i + 1;
                Console.WriteLine("{0}: {1}", request.GetTicketInformation(), request.GetProcessingStatus());
                request.Process();
                Console.WriteLine("{0}: {1}", request.GetTicketInformation(), request.GetProcessingStatus());
            }
        }
    }

}
