/*
 * Records one itemized entry beneath a billing position. It links the entry to an order key, an
 * outbound position key and a workflow object by id and primary key, and stamps it with a creation
 * time. Every property is a data member.
 */
using System;
using System.Runtime.Serialization;
using CYLATRO.Data.Contracts.TransferObjects.Workflow;
using CYLATRO.Wawi.Abrechnung.Contracts.Keys;

namespace CYLATRO.Wawi.Abrechnung.Contracts
{
    [DataContract]
    public class BillingPosItemizedDto
    {
        [DataMember]
        public BillingPosItemizedKey BillingPosItemizedKey { get; set; }
        [DataMember]
        public OrderKey OrderKey { get; set; }
        [DataMember]
        public OutboundPosKey OutboundPosKey { get; set; }
        [DataMember]
        public WorkflowObjectId ObjectId { get; set; }
        [DataMember]
        public int ObjectPk { get; set; }
        [DataMember]
        public DateTime CreatedAt { get; set; }
    }
}
