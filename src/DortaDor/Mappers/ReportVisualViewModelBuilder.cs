/*
 * Turns a report's stored charts into preview view models that keep only the JSON and the image.
 * The report's project reference and name are dropped. Every builder except BuildMarketIndicator
 * passes the stored JSON through unchanged. BuildMarketIndicator parses the JSON, rounds each
 * float in it and writes it back compactly before the shared Build step.
 */
using DortaDor.Models;
using MivoRix.Web.BusinessLogic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.IO;
using System.Linq;

namespace DortaDor.Mappers
{
    /// <summary>
    /// Turns a report's charts and maps into the view models that the preview shows.
    /// </summary>
    public static class ReportVisualViewModelBuilder
    {
        public static ReportVisualViewModel BuildEVsByEnergySourceInLocalMarket(ReportVisualDTO visual) => Build(visual, visual.DataAsJson);

        public static ReportVisualViewModel BuildEVMarketIndexGrowth(ReportVisualDTO visual) => Build(visual, visual.DataAsJson);

        public static ReportVisualViewModel BuildMostPopularEVs(ReportVisualDTO visual) => Build(visual, visual.DataAsJson);

        public static ReportVisualViewModel BuildNetworkSpeedDistribution(ReportVisualDTO visual) => Build(visual, visual.DataAsJson);

        public static ReportVisualViewModel BuildNumberOfRegisteredVehiclesPerCharger(ReportVisualDTO visual) => Build(visual, visual.DataAsJson);

        public static ReportVisualViewModel BuildMap(ReportVisualDTO visual) => Build(visual, visual.DataAsJson);

        /// <summary>
        /// Rounds every number in the indicator's data to the given decimals, so 1.236 becomes
        /// 1.24 with 2 decimals.
        /// </summary>
        public static ReportVisualViewModel BuildMarketIndicator(ReportVisualDTO visual, int decimals)
        {
            // Parsing floats as decimal keeps 1043.6367 exact and lets the cast below unbox it;
            // with the default double parsing, that unbox to decimal would throw.
            var reader = new JsonTextReader(new StringReader(visual.DataAsJson)) { FloatParseHandling = FloatParseHandling.Decimal };
            var data = (JContainer)JToken.ReadFrom(reader);
            // Only float tokens at any depth are rounded; integers and strings keep their text.
            foreach (var number in data.Descendants().OfType<JValue>().Where(value => value.Type == JTokenType.Float))
            {
                // Decimal rounding puts midpoints on the even digit, so 1.245 at two decimals
                // gives 1.24; a decimals value outside 0 to 28 throws.
                number.Value = Math.Round((decimal)number.Value, decimals);
            }

            return Build(visual, data.ToString(Formatting.None));
        }

        /// <summary>
        /// Because only data and image are carried, ReportVisualDTOBuilder has to be given the
        /// project reference and name again.
        /// </summary>
        private static ReportVisualViewModel Build(ReportVisualDTO visual, string dataAsJson)
        {
            return new ReportVisualViewModel { DataAsJson = dataAsJson, Image = visual.Image };
        }
    }
}
