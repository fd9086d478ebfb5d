/*
 * Runs the console program end to end by feeding typed lines through redirected standard input,
 * invoking its entry point by reflection and comparing the captured output with the expected
 * prompts, wait line and replies.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace Let_s_Play.Tests
{
    public class ProgramTests
    {
        const string Prompt = "Sta zelis da me pitas? : ";
        const string Wait = "Crnogorac me napravio, pricekaj malo...";

        // Runs the program's own entry point with the typed lines and returns what it printed.
        static string Run(string typed)
        {
            var output = new StringWriter();
            Console.SetIn(new StringReader(typed));
            Console.SetOut(output);
            // The entry point gets an empty argument array, as if started with no command-line
            // arguments.
            Assembly.Load("Let_s_Play").EntryPoint.Invoke(null, new object[] { new string[0] });
            // Newlines become \n so the expected strings and the Split calls hold on any platform.
            return output.ToString().Replace(Environment.NewLine, "\n");
        }

        [Fact]
        public void QuestionGetsWaitLineAndOneOfTheSevenAnswers()
        {
            // Typed input is not echoed, so the prompt and wait text share lines[1] and the reply
            // follows on lines[2].
            string[] lines = Run("Hoce li padati kisa?\nexit\n").Split('\n');
            Assert.Equal(Prompt + Wait, lines[1]);
            Assert.Contains(lines[2], new[] { "Da", "Ne", "Mozda", "Hell No !!!!", "Ne znam", "Prdnem ti", "Boli te briga" });
        }

        [Fact]
        public void EmptyQuestionGetsReminderAndIsAskedAgain()
        {
            Assert.Equal("Made by SampleAuthor\n" + Prompt + Wait + "\nMoras da pitas nesto\n" + Prompt + Wait + "\n",
                Run("\nexit\n"));
        }

        [Fact]
        public void ExitInAnotherCaseOrEndOfInputEndsIt()
        {
            Assert.Equal("Made by SampleAuthor\n" + Prompt + Wait + "\n", Run("EXIT\nHoce li padati kisa?\n"));
            // With no input at all, only the credit line and one prompt are printed.
            Assert.Equal("Made by SampleAuthor\n" + Prompt, Run(""));
        }

        [Fact]
        public void SmraduPrintsGoodbyeAndEndsIt()
        {
            Assert.Equal("Made by SampleAuthor\n" + Prompt + Wait + "\nMoras nesto pitati smradu :D ! CAO !\n",
                Run("smradu\nHoce li padati kisa?\n"));
        }
    }
}
