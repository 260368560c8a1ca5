/*
 * Draws a figure with the Small Basic turtle. After a five-second pause it traces a 200-sided
 * polygon close to a circle, then an arc and three small four-sided shapes, lifting the pen
 * between parts. At the end it moves the turtle away with the pen up. Every loop reuses the static
 * counter a, which is set back to 1 before each loop starts.
 */
using Microsoft.SmallBasic.Library;
using Microsoft.SmallBasic.Library.Internal;

internal sealed class _SmallBasicProgram {
    private static Primitive sides;
    private static Primitive angle;
    private static Primitive size;
    private static Primitive a;
    internal static void Main() {
        SmallBasicApplication.BeginProgram();

        Turtle.Show();
        Program.Delay((Primitive)5000d);
        Turtle.X = (Primitive)100d;
        Turtle.Y = (Primitive)180d;
        sides = (Primitive)200d;
        // With sides = 200, the angle is 360 / 200 = 1.8 degrees and the size is 1000 / 200 = 5.
        // The 200 steps turn 360 degrees in all, so the path ends where it began.
        angle = (Primitive)360d / sides;
        size = (Primitive)1000d / sides;
        a = (Primitive)1d;
        while (true) {
            if (Primitive.ConvertToBoolean(a <= sides)) {
                Turtle.Move(size);
                Turtle.Turn(angle);
                a += (Primitive)1d;
            } else {
                break;
            }
        }
        // Lifting the pen before MoveTo keeps the jump to the next start point from drawing a
        // line.
        Turtle.PenUp();
        Turtle.MoveTo((Primitive)340d, (Primitive)200d);
        Turtle.TurnRight();
        Turtle.PenDown();
        a = (Primitive)1d;
        while (true) {
            // 83 steps of 3 turning 2 degrees each sweep 166 degrees, a bit less than a half
            // circle.
            if (Primitive.ConvertToBoolean(a <= (Primitive)83d)) {
                Turtle.Move((Primitive)3d);
                Turtle.Turn((Primitive)2d);
                a += (Primitive)1d;
            } else {
                break;
            }
        }
        Turtle.PenUp();
        Turtle.MoveTo((Primitive)275d, (Primitive)120d);
        Turtle.PenDown();
        a = (Primitive)1d;
        while (true) {
            // Four sides turning 87 rather than 90 degrees add up to 348, so the shape ends
            // slightly off its start.
            if (Primitive.ConvertToBoolean(a <= (Primitive)4d)) {
                Turtle.Move((Primitive)10d);
                Turtle.Turn((Primitive)87d);
                a += (Primitive)1d;
            } else {
                break;
            }
        }
        Turtle.PenUp();
        Turtle.MoveTo((Primitive)200d, (Primitive)120d);
        Turtle.PenDown();
        Turtle.TurnLeft();
        a = (Primitive)1d;
        while (true) {
            if (Primitive.ConvertToBoolean(a <= (Primitive)4d)) {
                Turtle.Move((Primitive)10d);
                Turtle.Turn((Primitive)87d);
                a += (Primitive)1d;
            } else {
                break;
            }
        }
        Turtle.PenUp();
        Turtle.MoveTo((Primitive)237d, (Primitive)160d);
        Turtle.PenDown();
        a = (Primitive)1d;
        while (true) {
            if (Primitive.ConvertToBoolean(a <= (Primitive)4d)) {
                Turtle.Move((Primitive)10d);
                Turtle.Turn((Primitive)87d);
                a += (Primitive)1d;
            } else {
                break;
            }
        }
        // With the pen up, these moves only change where the turtle ends.
        Turtle.PenUp();
        Turtle.TurnLeft();
        Turtle.Move((Primitive)100d);
        Turtle.TurnRight();
        Turtle.Move((Primitive)200d);

        TextWindow.PauseIfVisible();
        SmallBasicApplication.EndProgram();
    }
}
