/*
 * Holds three strings passed to the constructor, a function name, group name and rate detail name,
 * in assembly-visible fields that can be reassigned.
 */
namespace BackEnd.Value
{
    class BFunc
    {
        internal string FuncName;
        internal string GroupName;
        internal string RateDetailName;

        internal BFunc(string funcName, string groupName, string rateDetailName)
        {
            FuncName = funcName;
            GroupName = groupName;
            RateDetailName = rateDetailName;
        }
    }
}
