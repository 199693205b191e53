/*
 * Cross-field check on a GetGolferRequest. It rejects a request that asks for scorecards while not
 * asking for performance. It does this by throwing HttpRequestException instead of returning a
 * failed ValidationResult, so the error leaves the validation pipeline as an exception.
 */
using Microsoft.AspNetCore.Http;
using System.ComponentModel.DataAnnotations;
using System.Net.Http;
using TELRATEC.Scoring.Common.Contracts.GolferContracts;

namespace TELRATEC.Scoring.Common.Validation
{
    public class ValidateGetGolferIncludePerformance: ValidationAttribute
    {
        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            // The explicit cast throws InvalidCastException if the attribute is placed on a member
            // of any other type.
            var scorecardRequest = (GetGolferRequest)validationContext.ObjectInstance;
            // if scorecard is true, peformance is required
            if(scorecardRequest.IncludePerformance == false && scorecardRequest.IncludeScorecards == true)
            {
                throw new HttpRequestException("Scorecard data can only be included if include performance is true");
            }

            // Every other combination passes, for example performance true with scorecards false.
            return ValidationResult.Success;
            }
    }
}
