/*
 * Round-trip tests. They show that a billing and an outbound, with their nested position lists,
 * come back from DataContractSerializer with every compared property equal. They also show that
 * the obsolete Count on outbound positions still maps to Quantity, in code and when a message
 * carries only Count.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Linq;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.Workflow;
using CYLATRO.Wawi.Abrechnung.Contracts.Keys;
using Xunit;

namespace CYLATRO.Wawi.Abrechnung.Contracts.Tests
{
    public class SerializationTests
    {
        /// <summary>
        /// Nearly every member gets a non-default value, so a member lost in transit shows up as a
        /// mismatch instead of two defaults agreeing.
        /// </summary>
        [Fact]
        public void BillingCrossesTheServiceBoundaryWithAllItsMembers()
        {
            // Members without DataMember (ArtikelKey, the address keys) stay unset: they are not sent.
            var billing = new BillingDto
            {
                BillingKey = new BillingKey(7), BillbingNumber = "R-1", CustomerKey = new KundeKey(31),
                BillingFromDate = new DateTime(2026, 11, 1), BillingUpToDate = new DateTime(2026, 11, 30),
                CompanyKey = new FirmaKey(2), UserKey = new BenutzerKey(3), Description = "November", Note = "n",
                OrderCreatedDate = new DateTime(2026, 12, 1, 8, 30, 0), OrderCreated = true,
                OrderKey = new AuftragKey(88), OrderNumber = "A-88",
                Positions = new List<BillingPosDto>
                {
                    new BillingPosDto
                    {
                        // The fractional values, such as 12.25 for quantity and 1.0115 for the
                        // gross price, check that decimals and doubles arrive without rounding.
                        BillingKey = new BillingKey(7), PriceNetto = 0.85m, PriceBrutto = 1.0115m, CostNetto = 0.4m,
                        Vat = 19m, Quantity = 12.25, Discount = 2.5m, ProductName = "Karton", ProductSku = "VK-40",
                        ProductUnit = "Stk", Sort = 1, ObjectId = WorkflowObjectId.Auftrag, ObjectPk = 501,
                        Hint = "h", Type = BillingPosType.Product,
                        Positions = new List<BillingPosItemizedDto>
                        {
                            new BillingPosItemizedDto
                            {
                                // The itemized entry holds keys of three types, and each is
                                // compared by its own Equals.
                                BillingPosItemizedKey = new BillingPosItemizedKey(4), OrderKey = new OrderKey(501),
                                OutboundPosKey = new OutboundPosKey(9001), ObjectId = WorkflowObjectId.Lieferschein,
                                ObjectPk = 77, CreatedAt = new DateTime(2026, 11, 14)
                            }
                        }
                    },
                    new BillingPosDto { Type = BillingPosType.StorageCosts, Quantity = 2.5, PriceNetto = 14m, Sort = 2 }
                }
            };

            // SameValues recurses into Positions and into each position's own Positions list.
            DataContractAssert.SameValues(billing, DataContractAssert.RoundTrip(billing));
        }

        [Fact]
        public void OutboundCrossesTheServiceBoundaryAndTheLegacyCountStillWorks()
        {
            var outbound = new OutboundDto
            {
                OrderNumber = "B-9", OutboundId = "out-1", OrderKey = new AuftragKey(9), CustomerKey = new KundeKey(31),
                DeliveryDate = new DateTime(2026, 12, 2), Lastname = "Berg", ZipCode = "10115", IsPremium = 1,
                Positions = new List<OutboundPosDto>
                {
                    new OutboundPosDto
                    {
                        // The order key has two parts and the product key is an ArtikelKey, so
                        // both key families travel inside the position.
                        OutboundPosKey = new OutboundPosKey(9001), FulfillmentOrderKey = new OutboundKey(40, 9),
                        FulfillmentProductKey = new ArtikelKey(12), Quantity = 2.7, Sku = "VK-40", Vat = 19,
                        PriceNetto = 0.85, IsPartMasterPos = true, PartMasterPosKey = new OutboundPosKey(9000)
                    }
                }
            };
            DataContractAssert.SameValues(outbound, DataContractAssert.RoundTrip(outbound));

#pragma warning disable CS0612
            // CS0612 is the warning for members marked Obsolete without a message, and it is
            // suppressed only around the uses of Count.
            var pos = outbound.Positions[0];
            // Count reads Quantity 2.7 as 2, which is truncation; rounding would give 3.
            Assert.Equal(2, pos.Count);
            // While Quantity is nonzero, writing Count leaves it at 2.7. Only after Quantity is
            // set to 0 does Count = 5 make Quantity 5.
            pos.Count = 5;
            Assert.Equal(2.7, pos.Quantity);
            pos.Quantity = 0;
            pos.Count = 5;
            Assert.Equal(5, pos.Quantity);
#pragma warning restore CS0612

            // An older sender writes only Count.
            var message = XDocument.Load(DataContractAssert.Write(new OutboundPosDto { Quantity = 3 }));
            // With the Quantity element removed, only the Count element carries the 3, so reading
            // must fill Quantity from Count.
            message.Root.Elements().Single(e => e.Name.LocalName == "Quantity").Remove();
            // CreateReader feeds the edited XML tree straight to the serializer without turning it
            // back into bytes.
            var read = (OutboundPosDto)new DataContractSerializer(typeof(OutboundPosDto)).ReadObject(message.CreateReader());
            Assert.Equal(3, read.Quantity);
        }
    }
}
