/*
 * A plain holder for a company's code, name and short name, with no key, validation or base class.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace Evrerel.Core.Models
{
    public class LicenseCompany
    {

        public string Code { get; set; }
        public string Name { get; set; }
        public string ShortName { get; set; }

     

    }
}
