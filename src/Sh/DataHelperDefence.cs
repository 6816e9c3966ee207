/*
 * Answers questions about defence types, subtypes and grades from the stored DefencesSettings, and
 * works out which defences a room can hold. Type and subtype lookups are linear scans, and a
 * missing entry is logged and returned as null. GenerateMaximumSubtypeToGrade looks up the room's
 * graded article, resolves its defence types, and runs DefenceRestrictionsHelper checks. From
 * these it maps each allowed subtype to the highest grade its type reaches in that room. SetData
 * must run first.
 */
using System.Collections.Generic;
using System.Linq;
using BattleEmulation;
using Sh.Defence;
using Sh.Settings;

namespace Sh {
    public class DataHelperDefence : IDataHelperDefence {
        private DefencesSettings _data;

        public void SetData(DefencesSettings data) {
            _data = data;
        }

        public bool ContainsType(int id, int grade) {
            // GetType logs an error for an unknown id, so this check logs as well before returning
            // false.
            var type = GetType(id);
            if (type == null) {
                return false;
            }
            foreach (var defenceTypeGrade in type.GradesList) {
                if (defenceTypeGrade.Grade == grade) {
                    return true;
                }
            }
            return false;
        }

        public bool ContainsSubtype(int id) {
            return GetSubtypeSilent(id) != null;
        }

        public DefenceSubtype GetSubtype(int id) {
            // A missing subtype is logged with a plain log call and null is still returned.
            if (!ContainsSubtype(id)) {
                PortableLog.Log(string.Format("no subtype with id {0}", id));
            }
            return GetSubtypeSilent(id);
        }

        private DefenceSubtype GetSubtypeSilent(int id) {
            return _data.SubtypesList.FirstOrDefault(subtype => subtype.Id == id);
        }

        public DefenceType GetTypeForSubtype(int subtypeId) {
            // Returns the first type whose subtype list contains the id.
            var type = _data.TypesList.FirstOrDefault(it => it.SubtypesList.Contains(subtypeId));
            if (type == null)
                PortableLog.Log(string.Format("no defence type for subtype {0}", subtypeId));
            return type;
        }

        public DefenceType GetType(int id) {
            foreach (var type in _data.TypesList) {
                if (type.Id == id) {
                    return type;
                }
            }
            PortableLog.Error(string.Format("no defence type with id {0}", id));
            return null;
        }

        public List<DefenceType> GetTypesInRoom(ArsenalRoomArticle room) {
            var list = new List<DefenceType>();
            foreach (var id in room.DefenceTypesList) {
                // Unknown ids add null entries, and the list keeps the room's order and any
                // duplicates.
                list.Add(GetType(id));
            }
            return list;
        }

        public Dictionary<int, int> GenerateMaximumSubtypeToGrade(Room article, int roomGrade) {
            var list = new Dictionary<int, int>();
            var roomGradeArticle = DataHelper.GetRoom(article.Id, roomGrade, article.StackSize);
            if (roomGradeArticle == null) {
                PortableLog.Error("GenerateMaximumSubtypeToGrade no roomGradeArticle");
                return list;
            }
            var roomGradeArsenal = roomGradeArticle.GetExtension<ArsenalRoomArticle>(ArsenalRoomArticle.Ext);
            var defenceTypes = GetTypesInRoom(roomGradeArsenal);
            foreach (var type in defenceTypes) {
                // Grade search: a type that fails at grade 1 ends at grade 0 and is skipped.
                // Otherwise the grade climbs while the next grade exists for the type and passes
                // the check, and steps back one at the first failure. Example: grades 1 to 4 where
                // the room allows up to 2 give grade 2.
                var grade = 1;
                var available = DefenceRestrictionsHelper.CheckType(type, grade, roomGrade).Available;
                if (!available) {
                    grade--;
                }
                // ContainsType needs each next grade to exist, so with grades 1, 2 and 4 the climb
                // stops at 2.
                while (available && ContainsType(type.Id, grade + 1)) {
                    grade++;
                    available = DefenceRestrictionsHelper.CheckType(type, grade, roomGrade).Available;
                    if (!available) {
                        grade--;
                    }
                }
                if (grade > 0) {
                    // Each subtype is checked on its own at the found grade and is left out if
                    // rejected. If two types share a subtype, the later type's grade overwrites
                    // the earlier one.
                    foreach (var subtypeId in type.SubtypesList) {
                        if (DefenceRestrictionsHelper.CheckDefenceSubtype(subtypeId, roomGrade, grade, false).Available) {
                            list[subtypeId] = grade;
                        }
                    }
                }
            }
            return list;
        }

        public IList<DefenceType> GetAvailableTypesForRoom(Room roomRoom) {
            IList<DefenceType> types = new List<DefenceType>();
            var roomArsenal = roomRoom.GetExtension<ArsenalRoomArticle>(ArsenalRoomArticle.Ext);
            foreach (var id in roomArsenal.DefenceTypesList) {
                var defType = DataHelper.DefenceData.GetType(id);
                // Only grade 1 is checked, against the room's own grade.
                if (DefenceRestrictionsHelper.CheckType(defType, 1, roomRoom.Grade).Available) {
                    types.Add(defType);
                }
            }
            return types;
        }
    }
}
