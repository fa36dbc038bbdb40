/*
 * Declares a treatment as four product slots plus a shared static list; Load ignores its answers,
 * and Product has no members.
 */
using System.Collections.Generic;

namespace DalroDex.FenmeVel
{
    public class Treatment
    {
        public static List<Treatment> List;

        public Product CleaningProduct { get; set; }

        public Product TreatmentProduct { get; set; }

        public Product CoverProduct { get; set; }

        public Product SurroundingProduct { get; set; }

        public static void Load(List<int> answers)
        {
        }
    }
	
	public class Product 
	{
		
	}
}
