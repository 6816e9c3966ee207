/*
 * Single-method contract that supplies the current throne room grade as an int.
 */
namespace Sh.Rooms {
    public interface IThroneRoomGradeProvider {
        int GetThroneRoomGrade();
    }
}
