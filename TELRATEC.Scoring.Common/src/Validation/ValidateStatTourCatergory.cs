/*
 * Validation attribute on a GetStatCategoriesRequest. It accepts an absent TourID and rejects a
 * supplied TourID below 1 by throwing HttpRequestException. For example, null passes, 0 or -2
 * throws, and 4 passes.
 */
using System.ComponentModel.DataAnnotations;
using System.Net.Http;
using TELRATEC.Scoring.Common.Contracts.StatContracts;

namespace TELRATEC.Scoring.Common.Validation
{
    public class ValidateStatTourCatergory : ValidationAttribute
    {
        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            // The cast ties the attribute to GetStatCategoriesRequest and throws for any other
            // object.
            var statRequest = (GetStatCategoriesRequest)validationContext.ObjectInstance;
            //If tour id has a value it must be greater than 0
            if (statRequest.TourID.HasValue && statRequest.TourID.Value < 1)                
                throw new HttpRequestException("If tour id is provided is must be greater than 0");

            return ValidationResult.Success;
        }
    }
}
