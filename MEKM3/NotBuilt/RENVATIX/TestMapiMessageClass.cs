/*
 * Console entry point that builds one test mail message with a recipient and an attachment path,
 * then shows it.
 */
using System;

namespace RENVATIX {
    public class TestMapiMessageClass
    {
        static void Main(string[] args)
        {
            MapiMailMessage message = new MapiMailMessage("Test Message", "Test Body");
            message.Recipients.Add("Test@Test.com");
            message.Files.Add("C:\\del.txt");
            message.ShowDialog();

            // Waits for Enter so the console stays open after ShowDialog returns.
            Console.ReadLine();
        }
    }
}
