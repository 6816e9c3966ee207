using Sh.Settings;
using Sh.Utils.Log;

namespace Sh.Defence {
    /// <summary>
    /// Checks the arsenal grade a defence needs: each grade of a defence type names the arsenal
    /// grade it needs, and a subtype names the arsenal grade and the defence grade it opens at.
    /// </summary>
    public static class DefenceRestrictionsHelper {
        /// <summary>
        /// Refused for an unknown type (null) and for a grade the type does not have.
        /// </summary>
        public static DefenceRestrictionCheckResult CheckType(DefenceType type, int grade, int roomGrade) {
            if (type == null) {
                return DefenceRestrictionCheckResult.Refused;
            }
            foreach (var typeGrade in type.GradesList) {
                if (typeGrade.Grade == grade) {
                    return roomGrade >= typeGrade.RequiredRoomGrade
                            ? DefenceRestrictionCheckResult.Allowed
                            : DefenceRestrictionCheckResult.Refused;
                }
            }
            return DefenceRestrictionCheckResult.Refused;
        }

        /// <summary>
        /// Refused for an unknown subtype (DataHelperDefence logs it); with logRefusal a refusal
        /// is logged with the grades it needs.
        /// </summary>
        public static DefenceRestrictionCheckResult CheckDefenceSubtype(int subtypeId, int roomGrade, int grade, bool logRefusal) {
            var subtype = DataHelper.DefenceData.GetSubtype(subtypeId);
            if (subtype == null) {
                return DefenceRestrictionCheckResult.Refused;
            }
            if (roomGrade >= subtype.RequiredRoomGrade && grade >= subtype.RequiredGrade) {
                return DefenceRestrictionCheckResult.Allowed;
            }
            if (logRefusal) {
                Logger.Log(string.Format("defence subtype {0} needs arsenal grade {1} and defence grade {2}, has {3} and {4}",
                                         subtypeId, subtype.RequiredRoomGrade, subtype.RequiredGrade, roomGrade, grade));
            }
            return DefenceRestrictionCheckResult.Refused;
        }
    }
}
