/*
 * Names the columns of the membership tables as nested enums. Each enum gets the default int
 * values, starting at 0 and rising by one in declaration order, so casting a member to int gives
 * its position in the list. For example, MemberShipDB.Comments is 28. The enums sit inside
 * TableColumnModel, so their names do not clash with the model classes of the same name used by
 * the view classes. Inserting or reordering a member renumbers every member after it; appending
 * one at the end leaves the existing values unchanged.
 */
using System;

namespace WinFormsApp.MembershipModel
{
    public class TableColumnModel
    {
        /// <summary>
        /// Same members in the same order as ChildrenDB, so the values match member for member; for
        /// example, Comments is 5 in both.
        /// </summary>
        public enum AreaOfMinistryInt
        {
            ID,
            MemberID,
            AreaInterest,
            MemberName,
            MemberofFamilyName,
            Comments
        }

        public enum ChildrenDB
        {
            ID,
            MemberID,
            AreaInterest,
            MemberName,
            MemberofFamilyName,
            Comments
        }

        /// <summary>
        /// The order differs from the other member-linked enums: MemberofFamilyName is 6 and
        /// MemberName is 7, where AreaOfMinistryInt has MemberName at 3 and MemberofFamilyName at
        /// 4. DateAttendedEnd comes last at 8, apart from DateAttendedBegin at 4.
        /// </summary>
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

        /// <summary>
        /// Eight members valued 0 through 7, with DisburesmentComments last at 7.
        /// </summary>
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
        /// Starts with ChurchInfoID rather than ID, and runs from 0 to ChurchLeaderPicPath at 15.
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

       /// <summary>
       /// Declared on one line, but numbered the same way: ID is 0 and otherDesc is 5. otherDesc is
       /// lower-case here, while ContributionsGeneralDB and ContributionsVisitorDB spell it
       /// OtherDesc.
       /// </summary>
       public enum ContributionDB
       {
          ID, MemberID, Type, Amount, DateContributed, otherDesc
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

        /// <summary>
        /// The first member, at 0, is EmployeeID rather than ID.
        /// </summary>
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
        /// 31 members run from 0 to 30. MemberID is 29 and is a separate member from ID, which is
        /// 0.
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

        /// <summary>
        /// Status is last here at 17, while in MemberShipDB it is 6, so the same name has a
        /// different value in each enum.
        /// </summary>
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
        /// The Info and Req members follow the order of the return-visit form's questions, so
        /// ReqPrayer is index 10 and VisitorName index 18.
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
