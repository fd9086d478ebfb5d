/*
 * Runs a console question loop that speaks a greeting through System.Speech, then repeatedly
 * prompts for a question, waits one to five seconds and prints one of seven random replies. Main
 * owns the Random and the saved starting color, while the helper methods change console colors as
 * a side effect. The input "exit" or "smradu", in any letter case, ends the program.
 */
using System;
using System.Speech.Synthesis;


namespace Let_s_Play
{
    class Program
    {
        static void Main(string[] args)
        {
            // Saved before the helper turns text green, so the reply branch can put it back.
            var color = Console.ForegroundColor;
            Tellpeoplewhatprogramthis();
            Random r = new Random();
            SpeechSynthesizer synth = new SpeechSynthesizer();
            synth.Speak("Welcome to my programm");
            while (true)
            {
                string question = GetQuestion();
                // Standard input has ended: there is nothing more to ask, so the program ends.
                if (question == null) return;
                // Next(5) returns 0–4, so interval is 1–5; a draw of 4 sleeps 5000 ms. The wait
                // comes before the empty and exit checks, so even "exit" is delayed.
                int interval = r.Next(5) + 1;
                Console.WriteLine("Crnogorac me napravio, pricekaj malo...");
                System.Threading.Thread.Sleep(interval * 1000);
                if (question.Length == 0)
                {
                    Console.WriteLine("Moras da pitas nesto");
                    continue;
                }
                else if (question.ToLower() == "exit")
                {
                    return;
                }
                else if (question.ToLower() == "smradu")
                {
                    Console.WriteLine("Moras nesto pitati smradu :D ! CAO !");
                    return;
                }
                else
                {
                    
                    // Next(7) yields 0–6, and each value has a case, so every draw prints a reply.
                    switch (r.Next(7))
                    {
                        case 0: Console.WriteLine("Da"); break;
                        case 1: Console.WriteLine("Ne"); break;
                        case 2: Console.WriteLine("Mozda"); break;
                        case 3: Console.WriteLine("Hell No !!!!"); break;
                        case 4: Console.WriteLine("Ne znam"); break;
                        case 5: Console.WriteLine("Prdnem ti"); break;
                        case 6: Console.WriteLine("Boli te briga"); break;
                    }
                    // The empty-input path skips this reset, since it continues first.
                    Console.ForegroundColor = color;

                }
                

            }

        }

        private static void Tellpeoplewhatprogramthis()
        {
            Console.ForegroundColor = ConsoleColor.Green;
            Console.WriteLine("Made by SampleAuthor");
        }

        private static string GetQuestion()
        {
            Console.ForegroundColor = ConsoleColor.Magenta;
            Console.Write("Sta zelis da me pitas? : ");
            // The typed question and the reply that follows both appear in gray.
            Console.ForegroundColor = ConsoleColor.Gray;
            return Console.ReadLine();
        }


    }
}
