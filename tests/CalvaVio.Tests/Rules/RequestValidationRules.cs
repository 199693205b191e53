/*
 * Checks how the scoring request contracts deserialize through Newtonsoft and validate through
 * DataAnnotations. Bad booleans and bad ID lists surface from deserialization as
 * HttpRequestException. The scorecard rule and the stat tour/year rules surface as
 * HttpRequestException thrown out of validation. The golfer-ID rule instead comes back as an
 * ordinary ValidationResult. Validate gathers the results for every property of a request.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Net.Http;
using Newtonsoft.Json;
using TELRATEC.Scoring.Common.Contracts.GolferContracts;
using TELRATEC.Scoring.Common.Contracts.GolfEventContracts;
using TELRATEC.Scoring.Common.Contracts.StatContracts;
using Xunit;

namespace CalvaVio.Tests.Rules
{
    /// <summary>
    /// The scoring requests' validation (019): the Newtonsoft converters named on the contracts
    /// and their validation attributes.
    /// </summary>
    public class RequestValidationRules
    {
        // JSON booleans are what the app's Refit client (Newtonsoft) writes for these flags.
        [Theory]
        [InlineData("true", true)]
        [InlineData("false", false)]
        [InlineData("\"true\"", true)]
        [InlineData("\"False\"", false)]
        [InlineData("1", true)]
        [InlineData("0", false)]
        [InlineData("null", false)]
        public void ReadsRequestBooleans(string json, bool expected)
        {
            // GolferID is fixed at 5, so IncludeBio is the only field that varies. JSON booleans,
            // quoted text in any case, and 1 or 0 are all accepted, and null reads as false.
            var request = JsonConvert.DeserializeObject<GetGolferRequest>("{\"GolferID\":5,\"IncludeBio\":" + json + "}");

            Assert.Equal(expected, request.IncludeBio);
        }

        /// <summary>
        /// For booleans, any number other than 0 or 1 is rejected, as are 1.0 and arrays. For ID
        /// lists, zero, negative IDs, a bare number and null are all rejected.
        /// </summary>
        [Theory]
        [InlineData(typeof(GetGolferRequest), "{\"IncludeBio\":2}")]
        [InlineData(typeof(GetGolferRequest), "{\"IncludeBio\":1.0}")]
        [InlineData(typeof(GetGolferRequest), "{\"IncludeBio\":[true]}")]
        [InlineData(typeof(GetEventsRequest), "{\"EventIDs\":[3,0]}")]
        [InlineData(typeof(GetEventsRequest), "{\"EventIDs\":[-4]}")]
        [InlineData(typeof(GetEventsRequest), "{\"EventIDs\":5}")]
        [InlineData(typeof(GetEventsRequest), "{\"EventIDs\":null}")]
        public void RejectsBadBooleansAndIdLists(Type requestType, string json)
        {
            // Deserialization failures are expected as HttpRequestException, not as Newtonsoft's
            // own exception types.
            Assert.Throws<HttpRequestException>(() => JsonConvert.DeserializeObject(json, requestType));
        }

        [Theory]
        [InlineData("[3,1]", new[] { 3, 1 })]
        [InlineData("[]", new int[0])]
        public void ReadsPositiveIdLists(string json, int[] expected)
        {
            var request = JsonConvert.DeserializeObject<GetEventsRequest>("{\"EventIDs\":" + json + "}");

            Assert.Equal(expected, request.EventIDs);
        }

        static List<ValidationResult> Validate(object request)
        {
            var results = new List<ValidationResult>();
            // Without validateAllProperties set to true, Validator checks only Required
            // attributes, and the range rules on these properties would not run.
            Validator.TryValidateObject(request, new ValidationContext(request), results, validateAllProperties: true);
            return results;
        }

        /// <summary>
        /// Asking for scorecards without performance fails for both the single-golfer and the
        /// many-golfer request. Not asking for scorecards, or asking for them together with
        /// performance, passes that rule.
        /// </summary>
        [Theory]
        [InlineData(false, 5, false, true, false)]
        [InlineData(false, 5, true, true, true)]
        [InlineData(false, 5, false, false, true)]
        [InlineData(false, 0, true, false, true)]
        [InlineData(true, 0, false, true, false)]
        [InlineData(true, 0, true, true, true)]
        public void AsksForPerformanceWhenScorecardsAreAsked(bool many, int golferId, bool performance, bool scorecards, bool valid)
        {
            object request = many
                ? new GetGolfersRequest { GolferIDs = new List<int> { 5 }, IncludePerformance = performance, IncludeScorecards = scorecards }
                : new GetGolferRequest { GolferID = golferId, IncludePerformance = performance, IncludeScorecards = scorecards };

            if (!valid)
            {
                // The scorecard rule throws rather than adding a ValidationResult, so Validate
                // never returns for these rows.
                var error = Assert.Throws<HttpRequestException>(() => Validate(request));
                Assert.Equal("Scorecard data can only be included if include performance is true", error.Message);
                return;
            }

            var results = Validate(request);
            // Only the single-golfer request with ID 0 should produce a result. The many-golfer
            // request does not use GolferID at all.
            Assert.Equal(golferId == 0 && !many ? new[] { "Golfer ID must be higher than 0" } : new string[0],
                results.ConvertAll(r => r.ErrorMessage));
        }

        /// <summary>
        /// With neither value the request is valid. A tour alone is valid, and a tour with a
        /// positive year is valid. A tour of 0, a year of 0, or a year without a tour each throw
        /// with their own message.
        /// </summary>
        [Theory]
        [InlineData(null, null, null)]
        [InlineData(1, null, null)]
        [InlineData(2, 2024, null)]
        [InlineData(0, null, "If tour id is provided is must be greater than 0")]
        [InlineData(1, 0, "If year is provided it must be greater than 0")]
        [InlineData(null, 2024, "If year is provided a tour id is required")]
        public void AcceptsAStatYearOnlyWithATour(int? tourId, int? year, string error)
        {
            var request = new GetStatCategoriesRequest { TourID = tourId, Year = year };

            if (error == null)
            {
                Assert.Empty(Validate(request));
            }
            else
            {
                // The message is compared word for word.
                Assert.Equal(error, Assert.Throws<HttpRequestException>(() => Validate(request)).Message);
            }
        }
    }
}
