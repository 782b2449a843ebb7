/*
 * Plain record for one organization, marked serializable so it can be stored in a list with
 * BinaryFormatter.
 */
using System;

namespace ChurchMinistrySystemV3.Models
{
    [Serializable]
    public class Organization
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public string Notes { get; set; }

        public DateTime CreatedOn { get; set; }

        public DateTime UpdatedOn { get; set; }
    }
}
