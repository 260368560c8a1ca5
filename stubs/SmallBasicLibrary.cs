// A stand-in for the Small Basic library, whose graphics window needs WPF: only the members that
// the program calls, and the turtle's lines go to standard output as SVG instead of a window.
using System;
using System.Threading;

namespace Microsoft.SmallBasic.Library {
    public struct Primitive {
        internal double Number;
        public static implicit operator Primitive(double number) => new Primitive { Number = number };
        public static Primitive operator +(Primitive left, Primitive right) => left.Number + right.Number;
        public static Primitive operator /(Primitive left, Primitive right) => left.Number / right.Number;
        // A comparison gives 1 for true and 0 for false, which ConvertToBoolean reads back.
        public static Primitive operator <=(Primitive left, Primitive right) => left.Number <= right.Number ? 1 : 0;
        public static Primitive operator >=(Primitive left, Primitive right) => left.Number >= right.Number ? 1 : 0;
        public static bool ConvertToBoolean(Primitive primitive) => primitive.Number != 0;
    }

    public static class Turtle {
        // Degrees clockwise from up the screen.
        private static double heading;
        private static bool penUp;
        public static Primitive X { get; set; }
        public static Primitive Y { get; set; }

        // There is no window, so there is no turtle to show.
        public static void Show() { }
        public static void PenUp() { penUp = true; }
        public static void PenDown() { penUp = false; }
        public static void Turn(Primitive angle) { heading += angle.Number; }
        public static void TurnRight() { Turn(90); }
        public static void TurnLeft() { Turn(-90); }

        public static void Move(Primitive distance) {
            double radians = heading * Math.PI / 180;
            Go(X.Number + distance.Number * Math.Sin(radians), Y.Number - distance.Number * Math.Cos(radians));
        }

        public static void MoveTo(Primitive x, Primitive y) {
            heading = Math.Atan2(x.Number - X.Number, Y.Number - y.Number) * 180 / Math.PI;
            Go(x.Number, y.Number);
        }

        private static void Go(double x, double y) {
            if (!penUp) {
                Console.WriteLine(FormattableString.Invariant($"<line x1=\"{X.Number}\" y1=\"{Y.Number}\" x2=\"{x}\" y2=\"{y}\"/>"));
            }
            X = x;
            Y = y;
        }
    }

    public static class Program {
        public static void Delay(Primitive milliseconds) { Thread.Sleep((int)milliseconds.Number); }
    }

    public static class TextWindow {
        // The program never shows the text window, so there is nothing to wait for.
        public static void PauseIfVisible() { }
    }
}

namespace Microsoft.SmallBasic.Library.Internal {
    public static class SmallBasicApplication {
        // The window is 640 by 480; the lines inherit the stroke from the svg element.
        public static void BeginProgram() {
            Console.WriteLine("<svg xmlns=\"http://www.w3.org/2000/svg\" width=\"640\" height=\"480\" stroke=\"black\">");
        }

        public static void EndProgram() { Console.WriteLine("</svg>"); }
    }
}
