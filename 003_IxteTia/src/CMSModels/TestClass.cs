/*
 * Plain data holder with one field each of int, string, nullable date, decimal and bool, plus an
 * ID.
 */
using System;

namespace IxteTia.CMSModels
{
  public class TestClass
    {
        public int ID { get; set; }
        public int Quantity { get; set; }
        public string Comments { get; set; }
        public DateTime? CreatedOn { get; set; }
        public decimal Amount { get; set; }
        public bool Completed { get; set; }
    }
}
