/*
 * Describes one line of a billing: its net, gross and cost amounts, VAT, discount, quantity,
 * product name, SKU and unit, sort position and line type. ObjectId and ObjectPk tie the line to a
 * workflow object. Positions holds the itemized entries behind the line. Only [DataMember]
 * properties are part of the data contract.
 */
using CYLATRO.Data.Contracts.Keys;
using System.Collections.Generic;
using System.Runtime.Serialization;
using CYLATRO.Data.Contracts.TransferObjects.Workflow;

namespace CYLATRO.Wawi.Abrechnung.Contracts
{
    [DataContract]
    public class BillingPosDto
    {
        /// <summary>
        /// ArtikelKey has no [DataMember], so data-contract serialization drops it, and it reads
        /// null on the receiving side.
        /// </summary>
        public ArtikelKey ArtikelKey { get; set; }

        [DataMember] 
        public BillingKey BillingKey { get; set; }
        
        [DataMember] 
        public decimal PriceNetto { get; set; }

        [DataMember] 
        public decimal PriceBrutto { get; set; }

        [DataMember] 
        public decimal CostNetto { get; set; }

        [DataMember] 
        public decimal Vat { get; set; }

        /// <summary>
        /// Quantity is a double while the amounts are decimal, so multiplying them needs an
        /// explicit conversion.
        /// </summary>
        [DataMember] 
        public double Quantity { get; set; }

        [DataMember] 
        public decimal Discount { get; set; }

        [DataMember] 
        public string ProductName { get; set; }

        [DataMember] 
        public string ProductSku { get; set; }

        [DataMember] 
        public string ProductUnit { get; set; }

        [DataMember] 
        public int Sort { get; set; }

        /// <summary>
        /// Each entry carries an order key, an outbound position key and a workflow object
        /// reference. The list is null until it is set.
        /// </summary>
        [DataMember] 
        public List<BillingPosItemizedDto> Positions { get; set; }

        [DataMember]
        public WorkflowObjectId ObjectId { get; set; }

        [DataMember]
        public int ObjectPk { get; set; }

        [DataMember]
        public string Hint { get; set; }

        [DataMember]
        public BillingPosType Type { get; set; }
    }
}
