/*
 * Provides a fixed two-level lookup from a section name, such as "client.adr", and a column name,
 * such as "pnu", to a target path string. Both levels use case-insensitive comparers, so "JOB" and
 * "job", or "relDetail" and "reldetail", resolve alike.
 */
using System;
using System.Collections.Generic;

namespace Dalrabex.Helpers
{
    /// <summary>
    /// Holds no state besides Map, which is built once when the class is first used.
    /// </summary>
    public static class RegZec2Dictionary
    {
        /// <summary>
        /// Every path begins with the literal token employees[{i}]. The map does no substitution,
        /// so code reading it must replace {i} with an employee index before using the path. The
        /// same column name can mean different paths in different sections: "dat" gives
        /// employees[{i}].@dat under employee but employees[{i}].client.birth.@dat under
        /// client.birth, so the section must be looked up first. Names not listed at either level
        /// are simply absent. The inner dictionaries are mutable, so any code that adds entries
        /// changes the lookup for every user.
        /// </summary>
        public static readonly Dictionary<string, Dictionary<string, string>> Map =
            new Dictionary<string, Dictionary<string, string>>(
                StringComparer.OrdinalIgnoreCase)
            {
                ["employee"] = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
                {
                    ["sqnr"] = "employees[{i}].@sqnr",
                    ["dep"] = "employees[{i}].@dep",
                    ["act"] = "employees[{i}].@act",
                    ["dat"] = "employees[{i}].@dat",
                    ["fro"] = "employees[{i}].@fro"

                },

                ["client"] = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
                {
                    ["bno"] = "employees[{i}].client.@bno",
                    ["ikmpsv"] = "employees[{i}].client.@ikmpsv"
                },

                ["client.name"] = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
                {
                    ["sur"] = "employees[{i}].client.name.@sur",
                    ["fir"] = "employees[{i}].client.name.@fir",
                    ["ona"] = "employees[{i}].client.name.@ona",
                    ["tit"] = "employees[{i}].client.name.@tit"
                },

                ["client.birth"] = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
                {
                    ["dat"] = "employees[{i}].client.birth.@dat",
                    ["nam"] = "employees[{i}].client.birth.@nam",
                    ["cit"] = "employees[{i}].client.birth.@cit",
                    ["stat"] = "employees[{i}].client.birth.@stat"
                },

                ["client.stat"] = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
                {
                    ["mal"] = "employees[{i}].client.stat.@mal",
                    ["cnt"] = "employees[{i}].client.stat.@cnt"
                },

                ["client.adr"] = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
                {
                    ["str"] = "employees[{i}].client.adr.@str",
                    ["num"] = "employees[{i}].client.adr.@num",
                    ["onum"] = "employees[{i}].client.adr.@onum",
                    ["pnu"] = "employees[{i}].client.adr.@pnu",
                    ["cit"] = "employees[{i}].client.adr.@cit",
                    ["cnt"] = "employees[{i}].client.adr.@cnt",
                    ["ruianpoint"] = "employees[{i}].client.adr.@ruianpoint"
                },

                ["job"] = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
                {
                    ["fro"] = "employees[{i}].job.@fro",
                    ["to"] = "employees[{i}].job.@to",
                    ["rel"] = "employees[{i}].job.@rel",
                    ["relDetail"] = "employees[{i}].job.@relDetail",
                    ["sme"] = "employees[{i}].job.@sme",
                    ["contractfro"] = "employees[{i}].job.@contractfro",
                    ["relat"] = "employees[{i}].job.@relat",
                    ["workmode"] = "employees[{i}].job.@workmode",
                    ["cont"] = "employees[{i}].job.@cont",
                    ["preplace"] = "employees[{i}].job.@preplace",
                    ["contractplace"] = "employees[{i}].job.@contractplace",
                    ["cit"] = "employees[{i}].job.@cit",
                    ["municode"] = "employees[{i}].job.@municode"
                }
            };
    }

}
