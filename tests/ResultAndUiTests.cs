/*
 * Tests of what callers see. A completed billing result carries its order key and number, the
 * static Error result is unsuccessful, exception messages name the key or number sought, and a
 * message defaults to Info. Enum values carry Description attributes. A second test counts the
 * PropertyChanged events of a storage-cost rule row.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Shared.Logging;
using CYLATRO.Wawi.Abrechnung.Contracts.Exceptions;
using CYLATRO.Wawi.Abrechnung.Contracts.Ui;
using Xunit;

namespace CYLATRO.Wawi.Abrechnung.Contracts.Tests
{
    public class ResultAndUiTests
    {
        [Fact]
        public void ResultsErrorsAndMessagesTellTheCallerWhatHappened()
        {
            var completed = new CompleteBillingResult(new AuftragKey(88), "A-88");
            Assert.True(completed.Success);
            Assert.Equal(new AuftragKey(88), completed.OrderKey);
            Assert.Equal("A-88", completed.OrderNumber);
            Assert.False(CompleteBillingResult.Error.Success);

            // The messages are matched by substring, so any surrounding text is free to change.
            Assert.Contains("Key: 42", new BillingNotFoundException(42).Message);
            Assert.Contains("BillingNumber: R-1", new BillingNotFoundException("R-1").Message);
            Assert.Contains("17", new CompanyNotFoundException(17).Message);

            Assert.Equal(LogLevel.Info, new WawiMessage("Abrechnung erstellt").LogLevel);

            Assert.Equal("Freiposition", Description(HinzufuegeModus.Freiposition));
            Assert.Equal("Artikel", Description(HinzufuegeModus.Artikel));
        }

        [Fact]
        public void StorageCostRuleTellsABoundUiOfAChangedArea()
        {
            var row = new LagerkostenRegelnDto();
            var changed = new List<string>();
            row.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);

            row.WarenLagerBereichKey = new WarenLagerBereichKey(3);
            // Setting the first key raises exactly one event, and its empty name tells a binding
            // that every property changed.
            Assert.Equal(new[] { string.Empty }, changed);

            // Assigning an equal but separate key raises no second event, so the setter compares
            // keys by value, not by reference.
            row.WarenLagerBereichKey = new WarenLagerBereichKey(3);
            Assert.Single(changed);
        }

        /// <summary>
        /// Reads the DescriptionAttribute from the enum field named after the value; a field
        /// without one makes .Description throw NullReferenceException.
        /// </summary>
        private static string Description(HinzufuegeModus modus) =>
            typeof(HinzufuegeModus).GetField(modus.ToString()).GetCustomAttribute<DescriptionAttribute>().Description;
    }
}
