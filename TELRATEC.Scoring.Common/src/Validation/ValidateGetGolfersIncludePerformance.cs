/*
 * Same scorecard-requires-performance rule as the single-golfer check, applied to a
 * GetGolfersRequest. It throws HttpRequestException on violation rather than returning a
 * validation failure.
 */
using System.ComponentModel.DataAnnotations;
using System.Net.Http;
using TELRATEC.Scoring.Common.Contracts.GolferContracts;

namespace TELRATEC.Scoring.Common.Validation
{
    public class ValidateGetGolfersIncludePerformance:ValidationAttribute
    {
        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            // Casts the whole object being validated, so the attribute only works on members of
            // GetGolfersRequest.
            var scorecardRequest = (GetGolfersRequest)validationContext.ObjectInstance;
            // if scorecard is true, peformance is required
            if (scorecardRequest.IncludePerformance == false && scorecardRequest.IncludeScorecards == true)
            {
                throw new HttpRequestException("Scorecard data can only be included if include performance is true");
            }

            return ValidationResult.Success;
        }
    }
}
