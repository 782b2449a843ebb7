/*
 * Implements the generic ICRUD contract for TestClass, but every one of its five operations throws
 * NotSupportedException instead of doing any work. TestUI derives from TestService and adds
 * nothing in this file.
 */
using System;
using System.Collections.Generic;
using IxteTia.CMSUtilities;
using WinFormsApp.Models;

namespace WinFormsApp.MembershipModel
{
    public partial class TestService: ICRUD<TestClass>
    {

        /// <summary>
        /// Each call fails at run time, so callers holding this service as an ICRUD must expect the
        /// exception.
        /// </summary>
        public bool Create(TestClass obj)
        {
            throw new NotSupportedException();
        }

        public bool Delete(string key)
        {
            throw new NotSupportedException();
        }

        public TestClass Retrieve(string key)
        {
            throw new NotSupportedException();
        }

        public List<TestClass> RetrieveAll()
        {
            throw new NotSupportedException();
        }

        public bool Update(TestClass obj, string key)
        {
            throw new NotSupportedException();
        }
    }

    public partial class TestUI:TestService
    {
        
    }
}
