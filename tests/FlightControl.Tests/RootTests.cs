using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using FlightControl.Data.Database;
using Xunit;

namespace FlightControl.Tests
{
    public class RootTests
    {
        /// <summary>
        /// A full sample of every model class that is a root under its own key. The IDatabase entries (key 43), the
        /// segment kinds (key 61) and the enums are roots in RuleTests; the drawing, surrogate and type-relation
        /// types in DrawingTests and TypeRelationTests.
        /// </summary>
        private static readonly Dictionary<string, Func<object>> Roots = new Dictionary<string, Func<object>>
        {
            ["Database"] = () => Samples.Database(),
            ["DatabaseMain"] = () => Samples.Tree(),
            ["DatabaseNode"] = () => Samples.Tree().root,
            ["Runway"] = () => Samples.Airport().Runways[0],
            ["Helipad"] = () => Samples.Airport().Helipads[0],
            ["Com"] = () => Samples.Airport().Coms[0],
            ["TaxiPath"] = () => Samples.Airport().TaxiPaths[0],
            ["TaxiPoint"] = () => Samples.Airport().TaxiPaths[0].TaxiPointStart,
            ["TaxiName"] = () => Samples.Airport().TaxiNames[0],
            ["TaxiParking"] = () => Samples.Airport().TaxiParkings[0],
            ["Apron"] = () => Samples.Airport().Aprons[0],
            ["ApronPoint"] = () => Samples.Airport().Aprons[0].ApronPoints[0],
            ["Procedure"] = () => Samples.Airport().Procedures[0],
            ["Airway"] = () => Samples.Waypoints()[0].Airways[0],
            ["Tower"] = () => Samples.Airport().Tower,
            ["TaxiHolding"] = () => Samples.Airport().TaxiHoldings[0],
            ["SourceFile"] = () => Samples.SourceFiles("root")[0],
            ["AirspacePoint"] = () => Samples.Navaids().OfType<Airspace>().First().Points[0],
            ["WeatherTheme"] = () => Samples.WeatherThemes()[0],
            ["Aircraft"] = () => Samples.Aircrafts()["A320"],
            ["KeyValuePair<string, Aircraft>"] = () => Samples.Aircrafts().First(),
            ["KeyValuePair<int, float>"] = () => Samples.Aircrafts()["A320"].FlapPositions.Last(),
        };

        public static IEnumerable<object[]> RootNames()
        {
            foreach (string name in Roots.Keys)
                yield return new object[] { name };
        }

        /// <summary>Each root type saved and loaded as its declared type.</summary>
        [Theory]
        [MemberData(nameof(RootNames))]
        public void ModelTypeComesBackAsRoot(string name)
        {
            object value = Roots[name]();

            RoundTrip.AssertEqual(value, Copy(value));
        }

        /// <summary>RoundTrip.Copy with the value's own type as the declared type.</summary>
        internal static object Copy(object value)
        {
            using (var stream = new MemoryStream(RoundTrip.Save(value)))
                return new FlightControlModel().Deserialize(stream, null, value.GetType());
        }
    }
}
