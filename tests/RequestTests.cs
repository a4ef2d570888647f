/*
 * Checks, through IRequest alone, that each request kind reports its type, ticket text and status
 * before and after processing. It also checks that a processed request survives a
 * DataContractSerializer round trip. Each test builds the concrete type by reflection from
 * InlineData rows.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using SimpleQueueingSystem.Enums;
using SimpleQueueingSystem.Interfaces;
using SimpleQueueingSystem.Requests.Implementation;
using Xunit;

namespace SimpleQueueingSystem.Tests
{
    public class RequestTests
    {
        [Theory]
        [InlineData(typeof(ClaimRequest), RequestType.Claim, 7, "Claim-7", "Processed.")]
        [InlineData(typeof(ChangeOfAddressRequest), RequestType.ChangeOfAddress, 12, "ChangeOfAddress-12", "Processed")]
        public void RequestGivesTicketInformationAndStatus(Type type, RequestType requestType, int ticketNo, string information, string status)
        {
            IRequest request = (IRequest)Activator.CreateInstance(type);
            Assert.Equal(requestType, request.RequestType);
            // Before a ticket number is set, the text uses the default 0; the enum name is joined
            // to it, giving "Claim-0".
            Assert.Equal(requestType + "-0", request.GetTicketInformation());
            Assert.Equal("None", request.GetProcessingStatus());

            request.TicketNo = ticketNo;
            request.Process();
            Assert.Equal(information, request.GetTicketInformation());
            Assert.Equal(status, request.GetProcessingStatus());
            // Processing a second time must leave the status as it was.
            request.Process();
            Assert.Equal(status, request.GetProcessingStatus());
        }

        [Theory]
        [InlineData(typeof(ClaimRequest))]
        [InlineData(typeof(ChangeOfAddressRequest))]
        public void RequestComesBackFromSerializer(Type type)
        {
            IRequest request = (IRequest)Activator.CreateInstance(type);
            request.TicketNo = 3;
            request.Process();
            // The serializer is built for the concrete type, so it can write and read that runtime
            // type.
            DataContractSerializer serializer = new DataContractSerializer(type);
            MemoryStream stream = new MemoryStream();
            serializer.WriteObject(stream, request);
            // Rewinding is needed; without it ReadObject would start reading at the end of the
            // written data.
            stream.Position = 0;

            IRequest copy = (IRequest)serializer.ReadObject(stream);
            Assert.Equal(request.RequestType, copy.RequestType);
            Assert.Equal(3, copy.TicketNo);
            Assert.Equal(request.GetProcessingStatus(), copy.GetProcessingStatus());
        }
    }

}
