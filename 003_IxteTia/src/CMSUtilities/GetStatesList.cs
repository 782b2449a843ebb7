/*
 * Supplies the fifty US states as StatesDB objects. A fixed tuple array holds the name and code
 * pairs in alphabetical order by name. The GetStates property projects that array into a new list
 * each time it is read, so callers may change the list without touching the array.
 */
using System.Collections.Generic;
using System.Linq;
using IxteTia.CMSModels;

namespace IxteTia.CMSUtilities
{
    /// <summary>
    /// The US states with their two-letter codes, for seeding the StatesDB table.
    /// </summary>
    public class GetStatesList
    {
        /// <summary>
        /// The output list keeps this order, so it comes out sorted by state name; the District of
        /// Columbia and the territories are not in it.
        /// </summary>
        private static readonly (string State, string Code)[] states =
        {
            ("Alabama", "AL"),
            ("Alaska", "AK"),
            ("Arizona", "AZ"),
            ("Arkansas", "AR"),
            ("California", "CA"),
            ("Colorado", "CO"),
            ("Connecticut", "CT"),
            ("Delaware", "DE"),
            ("Florida", "FL"),
            ("Georgia", "GA"),
            ("Hawaii", "HI"),
            ("Idaho", "ID"),
            ("Illinois", "IL"),
            ("Indiana", "IN"),
            ("Iowa", "IA"),
            ("Kansas", "KS"),
            ("Kentucky", "KY"),
            ("Louisiana", "LA"),
            ("Maine", "ME"),
            ("Maryland", "MD"),
            ("Massachusetts", "MA"),
            ("Michigan", "MI"),
            ("Minnesota", "MN"),
            ("Mississippi", "MS"),
            ("Missouri", "MO"),
            ("Montana", "MT"),
            ("Nebraska", "NE"),
            ("Nevada", "NV"),
            ("New Hampshire", "NH"),
            ("New Jersey", "NJ"),
            ("New Mexico", "NM"),
            ("New York", "NY"),
            ("North Carolina", "NC"),
            ("North Dakota", "ND"),
            ("Ohio", "OH"),
            ("Oklahoma", "OK"),
            ("Oregon", "OR"),
            ("Pennsylvania", "PA"),
            ("Rhode Island", "RI"),
            ("South Carolina", "SC"),
            ("South Dakota", "SD"),
            ("Tennessee", "TN"),
            ("Texas", "TX"),
            ("Utah", "UT"),
            ("Vermont", "VT"),
            ("Virginia", "VA"),
            ("Washington", "WA"),
            ("West Virginia", "WV"),
            ("Wisconsin", "WI"),
            ("Wyoming", "WY"),
        };

        /// <summary>
        /// Expression-bodied, so the Select runs on every access: two reads give two separate lists
        /// of 50 new objects, and each read allocates again.
        /// </summary>
        public static List<StatesDB> GetStates => states.Select(s => new StatesDB { State = s.State, Code = s.Code }).ToList();
    }
}
