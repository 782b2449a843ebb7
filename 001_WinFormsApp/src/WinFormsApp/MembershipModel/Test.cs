/*
 * Declares an empty pair of partial classes, TestUI deriving from TestService, and a plain data
 * class with ID, comments and two timestamps.
 */
using System;
using WinFormsApp.Models;

namespace WinFormsApp.MembershipModel
{
    public partial class TestUI: TestService
    {

    }

    public partial class TestService
    {
    }

    public class TestClass
    {
        public int ID { get; set; }
        public string Comments { get; set; }
        public DateTime Created { get; set; }
        public DateTime Updated { get; set; }
    }
}
