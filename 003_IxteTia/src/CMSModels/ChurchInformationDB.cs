/*
 * Plain data holder for the church's own profile: name, leader and title, postal address, phone,
 * fax and email, a nullable founding date, comments, and paths to the church and leader pictures.
 */
using System;

namespace IxteTia.CMSModels
{
   public class ChurchInformationDB
    {
        /// <summary>
        /// The key is named ChurchInfoID, unlike the ID used by the other models.
        /// </summary>
        public int ChurchInfoID { get; set; }
        public string ChurchName { get; set; }
        public string ChurchLeaderName { get; set; }
        public string ChurchPTitle { get; set; }
        public string ChurchAddress1 { get; set; }
        public string ChurchAddress2 { get; set; }
        public string ChurchCity { get; set; }
        public string ChurchState { get; set; }
        public string ChurchZip { get; set; }
        public string ChurchPhone { get; set; }
        public string ChurchFax { get; set; }
        public string ChurchEmail { get; set; }
        public DateTime? ChurchDateEstiblished { get; set; }
        public string ChurchInfoComments { get; set; }
       public string ChurchPicPath { get; set; }
       public string ChurchLeaderPicPath { get; set; }

    }
}
