/*
 * An entity mapped to one table row, keyed by ArabaID and holding a Marka string and an integer
 * Fiyat.
 */
using System.ComponentModel.DataAnnotations;

namespace Arabasite.Models.Model
{
    public class Araba1
    {
        [Key]
        public int ArabaID { get; set; }
        public string Marka { get; set; }
        public int Fiyat { get; set; }
    }
}
