using System.ComponentModel.DataAnnotations;
using System.Net.Http;
using TELRATEC.Scoring.Common.Contracts.StatContracts;

namespace TELRATEC.Scoring.Common.Validation
{
    /// <summary>
    /// Year depends on TourID. A year without a tour is rejected, and a year given with a tour must
    /// be positive.
    /// </summary>
    public class ValidateStatYearCategory : ValidationAttribute
    {
        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            // The cast ties this attribute to GetStatCategoriesRequest.
            var statRequest = (GetStatCategoriesRequest)validationContext.ObjectInstance;
            //If tour id is not null and year is provided, year must be greater than 0
            if (statRequest.TourID.HasValue)
            {
                // With a tour and no year, validation passes.
                if (statRequest.Year.HasValue)
                {
                    // Zero and negative years are rejected.
                    if (statRequest.Year.Value > 0)
                        return ValidationResult.Success;
                    else
                        throw new HttpRequestException("If year is provided it must be greater than 0");
                }
            }
            //tour id is null and year is not then throw
            else
            {
                if (statRequest.Year.HasValue)
                    throw new HttpRequestException("If year is provided a tour id is required");
            }
            // Reached when both values are absent, or when there is a tour but no year.
            return ValidationResult.Success;
        }
    }
}
