/*
 * Holds one enum per record type, each listing that type's column names, so a column can be named
 * or indexed through an enum member instead of a literal string or number. Members take the values
 * 0, 1, 2 and so on in declaration order, so inserting or moving a member renumbers every member
 * after it. Inside TableColumnModel, the nested enums that share names with IxteTia.CMSModels
 * types, such as MemberShipDB, hide those types, so code written in this class must qualify the
 * model types by namespace.
 */
using IxteTia.CMSModels;

namespace WinFormsApp.MembershipModel
{
    public class TableColumnModel
    {
        /// <summary>
        /// The enums are nested types, reached as TableColumnModel.Name without creating an
        /// instance.
        /// </summary>
        public TableColumnModel() { }

        public enum AreaOfMinistryInt
        {
            ID,
            MemberID,
            AreaInterest,
            MemberName,
            MemberofFamilyName,
            Comments
        }
        /// <summary>
        /// Has the same six members in the same order as AreaOfMinistryInt, so ChildrenDB.Comments
        /// and AreaOfMinistryInt.Comments both equal 5.
        /// </summary>
        public enum ChildrenDB
        {
            ID,
            MemberID,
            AreaInterest,
            MemberName,
            MemberofFamilyName,
            Comments
        }
        public enum ChristianEducationDB
        {
            ID,
            MemberID,
            TypeofClass,
            Completed,
            DateAttendedBegin,
            Comments,
            MemberofFamilyName,
            MemberName,
            DateAttendedEnd
        }
        public enum ChurchDisbursementsDB
        {
            ID,
            DisbursementType,
            DisbursementDesc,
            DisbursementAmount,
            DisbursementCode,
            DisbursementDate,
            DisbursementTranType,
            DisburesmentComments
        }
        /// <summary>
        /// Starts with ChurchInfoID, not ID, so a lookup of a member named ID finds none here; its
        /// 16 members run from 0 to 15.
        /// </summary>
        public enum ChurchInformationDB
        {
            ChurchInfoID,
            ChurchName,
            ChurchLeaderName,
            ChurchPTitle,
            ChurchAddress1,
            ChurchAddress2,
            ChurchCity,
            ChurchState,
            ChurchZip,
            ChurchPhone,
            ChurchFax,
            ChurchEmail,
            ChurchDateEstiblished,
            ChurchInfoComments,
            ChurchPicPath,
            ChurchLeaderPicPath
        }
        public enum ChurchOfficialsDB
        {
            ID,
            Title,
            FirstName,
            LastName,
            BusPhone,
            HmPhone,
            CellPhone,
            Extension
        }
        public enum ChurchVisitsToVDB
        {
            ID,
            VisitorID,
            DateOfChurchVisit,
            FirstNameChurchMem,
            LastNameChurchMem,
            ReasonForChurchVisit,
            CommentsOnVisit,
            VisitedName
        }
        public enum ContributionDB
        {
            ID,
            MemberID,
            Type,
            Amount,
            DateContributed,
            otherDesc
        }
        public enum ContributionsGeneralDB
        {
            ID,
            Type,
            Amount,
            DateContributed,
            OtherDesc,
            Comments
        }
        public enum ContributionsVisitorDB
        {
            ID,
            VisitorID,
            Type,
            Amount,
            DateContributed,
            OtherDesc
        }
        public enum Employee
        {
            EmployeeID,
            FirstName,
            LastName,
            Title,
            AccessID,
            Passwd,
            UserName,
            HMPhone,
            OtherPhone
        }
        /// <summary>
        /// Follows the property order of the record built in MemberShipDBView.CreateRecord, with ID
        /// placed first, so LastName is 1, MemberID is 29 and MemberPicPath, the last of 31
        /// members, is 30.
        /// </summary>
        public enum MemberShipDB
        {
            ID,
            LastName,
            FirstName,
            MI,
            DateOfBirth,
            Title,
            Status,
            DateOfFirstVisit,
            MaritalStatus,
            NumOfChildren,
            MemberSSN,
            Address1,
            Address2,
            City,
            State,
            Zip,
            SpouseName,
            SpouseDateOfBirth,
            HomePhone,
            MobilePhone,
            FaxNumber,
            EmailAddress,
            MaritalAnniversityDate,
            DateBornAgain,
            MemberAnniversityDate,
            PlaceOFEmployment,
            EmployeePhone,
            EmployeeTitle,
            Comments,
            MemberID,
            MemberPicPath
        }
        public enum TalentsGiftsDB
        {
            ID,
            MemberID,
            TalentGift,
            MemberName,
            MemberofFamilyName,
            Comments
        }
        public enum VisitorDB
        {
            ID,
            LastName,
            FirstName,
            MI,
            Title,
            DateOfFirstVisit,
            MaritalStatus,
            Address1,
            Address2,
            City,
            State,
            Zip,
            SpouseName,
            HomePhone,
            MobilePhone,
            EmailAdress,
            Comments,
            Status
        }
        /// <summary>
        /// Nineteen members, from ID at 0 through VisitorName at 18.
        /// </summary>
        public enum VisitorReturnVisitDB
        {
            ID,
            VisitorID,
            ReturnVisitDate,
            QHowDidYouFindUS,
            QuestionsFrVisitor,
            InfoOnHistProgMission,
            InfoOnJoinMem,
            InfoOnNursYouthPrg,
            InfoOnChurSchGrps,
            InfoOnBibleStudOthPrgs,
            ReqPrayer,
            ReqVisitFromChurch,
            ReqInvToEvents,
            ReqPutOn,
            MailIng,
            ReqOfferTimeToChurch,
            CommentsFromVisitor,
            CommentsFromGreeter,
            VisitorName
        }
    }
}
