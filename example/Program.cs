/*
 * Builds a billing with one product position, which carries one itemized entry, and one
 * storage-cost position. It writes the billing through a DataContractSerializer into a memory
 * stream, rewinds the stream and reads it back as a new object. It then prints the header and each
 * position from the copy that was read, so the output shows only what survived serialization.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Wawi.Abrechnung.Contracts;
using CYLATRO.Wawi.Abrechnung.Contracts.Keys;

// A caller builds a billing with two positions, sends it across the service boundary and reads it back.
var billing = new BillingDto
{
    BillingKey = new BillingKey(7),
    BillbingNumber = "R-2026-0012",
    BillingFromDate = new DateTime(2026, 11, 1),
    BillingUpToDate = new DateTime(2026, 11, 30),
    CustomerKey = new KundeKey(31),
    Positions = new List<BillingPosDto>
    {
        new BillingPosDto
        {
            Type = BillingPosType.Product, ProductName = "Versandkarton", ProductSku = "VK-40", Quantity = 12, PriceNetto = 0.85m,
            Positions = new List<BillingPosItemizedDto>
            {
                new BillingPosItemizedDto { OrderKey = new OrderKey(501), OutboundPosKey = new OutboundPosKey(9001), CreatedAt = new DateTime(2026, 11, 14) }
            }
        },
        new BillingPosDto { Type = BillingPosType.StorageCosts, ProductName = "Lagerkosten Palette", Quantity = 2.5, PriceNetto = 14.00m }
    }
};

var serializer = new DataContractSerializer(typeof(BillingDto));
var stream = new MemoryStream();
serializer.WriteObject(stream, billing);
// WriteObject leaves the position at the end of the stream, so reading without this rewind would
// find no data.
stream.Position = 0;
var received = (BillingDto)serializer.ReadObject(stream);

// stream.Length is the total number of bytes written, and reading the stream does not change it.
Console.WriteLine($"Billing {received.BillbingNumber} ({received.BillingFromDate:d} - {received.BillingUpToDate:d}), {stream.Length} bytes on the wire");
foreach (var pos in received.Positions)
{
    // The storage-cost position sets no itemized list, so if that list is null the line prints 0
    // instead of throwing.
    Console.WriteLine($"  {pos.Type}: {pos.ProductName} {pos.Quantity} x {pos.PriceNetto}, {pos.Positions?.Count ?? 0} itemized");
}
