/*
 * Pairs one string with a non-nullable DateTime in private fields.
 */
using System; 

#nullable enable 
namespace MainProduct.Model 
{
    public class MainEnterpriseGsDown
    {
        private string text;

        private DateTime date;
    }
}
