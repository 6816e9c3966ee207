// Part of the engine stand-in: the line layout of a Text, as estimated by the stand-in.
namespace UnityEngine
{
    public class TextGenerator
    {
        public TextGenerator(int lineCount)
        {
            this.lineCount = lineCount;
        }

        public int lineCount { get; private set; }
    }
}
