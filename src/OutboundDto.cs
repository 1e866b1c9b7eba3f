/*
 * Describes an outbound order and its lines for data-contract serialization. OutboundDto holds the
 * order header, the recipient address and a list of OutboundPosDto lines. Each line carries
 * product identifiers, dimensions, weights, handling flags, pricing and links to a master line.
 * The obsolete Count maps onto Quantity, and only [DataMember] members are serialized.
 */
using CYLATRO.Data.Contracts.Keys;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace CYLATRO.Wawi.Abrechnung.Contracts
{
    [DataContract]
    public class OutboundPosDto
    {
        [DataMember]
        public string OutboundPosId { get; set; }
        
        [DataMember]
        public Keys.OutboundPosKey OutboundPosKey { get; set; }

        [DataMember]
        public Keys.OutboundKey FulfillmentOrderKey { get; set; }

        [DataMember]
        public ArtikelKey FulfillmentProductKey { get; set; }

        [DataMember]
        public double Quantity { get; set; }

        /// <summary>
        /// Count reads Quantity truncated toward zero, so 2.7 reads as 2 and -1.5 as -1. Its setter
        /// writes only while Quantity is zero or negative: with Quantity 0, setting Count to 5
        /// makes Quantity 5.0, but once Quantity is 3, setting Count to 5 leaves it at 3.
        /// </summary>
        [DataMember]
        [Obsolete]
        public int Count { get => (int)Quantity; set {
                if (Quantity > 0) return;

                Quantity = value;
            }
        }

        [DataMember]
        public int PositionType { get; set; }
        
        [DataMember]
        public string ProductName { get; set; }
        
        [DataMember]
        public string Sku { get; set; }
        
        [DataMember]
        public string Hint { get; set; }
        
        [DataMember]
        public int Sort { get; set; }
        
        [DataMember]
        public string Asin { get; set; }
        
        [DataMember]
        public string Ean { get; set; }
        
        [DataMember]
        public string Epid { get; set; }
        
        [DataMember]
        public string HazardIdNumber { get; set; }

        [DataMember]
        public double Height { get; set; }

        [DataMember]
        public bool IsBatch { get; set; }

        [DataMember]
        public bool IsBestBefore { get; set; }
        
        [DataMember]
        public string Isbn { get; set; }
        
        [DataMember]
        public bool IsDivisible { get; set; }
        
        [DataMember]
        public bool IsSerialNumber { get; set; }

        [DataMember]
        public double Length { get; set; }

        [DataMember]
        public double ProductWeight { get; set; }

        [DataMember]
        public double ShippingWeight { get; set; }
        
        [DataMember]
        public string Taric { get; set; }
        
        [DataMember]
        public string UnNumber { get; set; }
        
        [DataMember]
        public string OriginCountry { get; set; }
        
        [DataMember]
        public string Upc { get; set; }

        [DataMember]
        public double Width { get; set; }

        [DataMember]
        public string ManufacturerNumber { get; set; }

        /// <summary>
        /// IsPartMasterPos flags a master line, PartMasterPosKey names a line's master by key, and
        /// PartItemPosId is a separate string id; the code keeps no link between them.
        /// </summary>
        [DataMember]
        public string PartItemPosId { get; set; }

        [DataMember]
        public bool IsPartMasterPos { get; set; }
        
        [DataMember]
        public Keys.OutboundPosKey PartMasterPosKey { get; set; }

        /// <summary>
        /// Vat and PriceNetto are doubles here while the billing DTOs use decimals. Copying between
        /// them needs an explicit cast and can pick up binary rounding.
        /// </summary>
        [DataMember]
        public double Vat { get; set; }
        
        [DataMember]
        public double PriceNetto { get; set; }
        
        /// <summary>
        /// Discount has no [DataMember], so a DataContractSerializer leaves it out and a
        /// deserialized line reads 0.
        /// </summary>
        public double Discount { get; set; }

    }


    [DataContract]
    public class OutboundDto
    {
        [DataMember]
        public string OrderNumber { get; set; }
        
        [DataMember]
        public string OutboundId { get; set; }

        [DataMember]
        public string OutboundNumber { get; set; }
        
        [DataMember]
        public AuftragKey OrderKey { get; set; }

        [DataMember]
        public KundeKey CustomerKey { get; set; }

        [DataMember]
        public DateTime DeliveryDate { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public int IsPremium { get; set; }

        [DataMember]
        public string Note { get; set; }

        [DataMember]
        public string OrderHint { get; set; }

        [DataMember]
        public int Priority { get; set; }

        [DataMember]
        public string ShippingCountryIso { get; set; }
        
        [DataMember]
        public string Status { get; set; }

        [DataMember]
        public string Salutation { get; set; }

        [DataMember]
        public string State { get; set; }

        [DataMember]
        public string Company { get; set; }

        [DataMember]
        public string Country { get; set; }

        [DataMember]
        public string Email { get; set; }

        [DataMember]
        public string Phone { get; set; }

        [DataMember]
        public string Lastname { get; set; }

        [DataMember]
        public string City { get; set; }

        [DataMember]
        public string ZipCode { get; set; }

        [DataMember]
        public string Street { get; set; }

        [DataMember]
        public string Title { get; set; }

        [DataMember]
        public string Firstname { get; set; }

        [DataMember]
        public string ExtraLine { get; set; }

        [DataMember]
        public string ExtraAddressLine { get; set; }

        [DataMember]
        public string CustomerNumber { get; set; }

        [DataMember]
        public string Jfwid { get; set; }

        [DataMember]
        public string DeliveryService { get; set; }

        /// <summary>
        /// Positions is null until it is set, so code that walks it must handle null as well as an
        /// empty list.
        /// </summary>
        [DataMember]
        public List<OutboundPosDto> Positions { get; set; }
    }
}
