using System;

namespace IxteTia.CMSModels
{
    /// <summary>
    /// Marked Serializable so instances can be serialized with the runtime's serializers.
    /// </summary>
    [Serializable]
    public class StatesDB
    {
        /// <summary>
        /// Named Id, like Log and unlike the ID used by the other models.
        /// </summary>
        public int Id { get; set; }
        public string State { get; set; }
        public string Code { get; set; }
        public DateTime CreatedOn { get; set; }
        public DateTime UpdatedOn { get; set; }
    }


}
