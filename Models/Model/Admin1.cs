/*
 * An entity mapped to one table row, keyed by AdminID and holding Eposta and Sifre as strings.
 */
using System.ComponentModel.DataAnnotations;

namespace Arabasite.Models.Model
{
    public class Admin1
    {
        [Key]
        public int AdminID { get; set; }
        public string Eposta { get; set; }
        public string Sifre { get; set; }
    }
}
