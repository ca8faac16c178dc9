/*
 * Turns the raw reply of a server script into a message for the user. get_PHP_Response calls
 * checkPHPresponse, which writes its result into the phpErrorResponse field, and then returns that
 * field. A reply without the uppercase text ERROR counts as success, and a reply with it maps to a
 * fixed message for its code.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace PrilaRen
{
    class phpError
    {
        /// <summary>
        /// This field carries the result from checkPHPresponse to get_PHP_Response and holds only
        /// the message for the latest reply.
        /// </summary>
        string phpErrorResponse = "";

        void checkPHPresponse(string phpResponse)
        {
            string updateProblem = "A problem occured while updating the database.\r\nPlease try again.";
            
            //delete all EOL from phpResponse
            phpResponse = Regex.Replace(phpResponse, @"[\r\n]", "");

            // Line breaks ("\r\n" or a lone "\n") are stripped first so that a reply such as
            // "ERROR:3\r\n" still matches its case exactly.
            if (phpResponse.Contains("ERROR"))
            {
                // A reply that contains ERROR but matches no listed code gets the generic retry
                // message.
                switch (phpResponse)
                {
                    // The case labels must match the whole stripped reply, so "ERROR:1 " with a
                    // trailing space falls through to default.
                    case "ERROR:1":
                        phpErrorResponse = "Wrong username or password.\r\nYou sure you have and account at http://www.disclibrary.example?";
                        break;

                    case "ERROR:2":
                        phpErrorResponse = "A problem occured while connecting to database, try again";
                        break;

                    case "ERROR:3":
                        phpErrorResponse = "Title is allready in your library, or you were searching in the\r\nwrong section.\r\nUpdate aborted.";
                        break;

                    // Codes 4 to 8 and any unlisted code all get the same retry message.
                    case "ERROR:4":
                        phpErrorResponse = updateProblem;
                        break;

                    case "ERROR:5":
                        phpErrorResponse = updateProblem;
                        break;

                    case "ERROR:6":
                        phpErrorResponse = updateProblem;
                        break;
                     
                    case "ERROR:7":
                        phpErrorResponse = updateProblem;
                        break;

                    case "ERROR:8":
                        phpErrorResponse = updateProblem;
                        break;

                    default:
                        phpErrorResponse = updateProblem;
                        break;
                }
            }

            else
            {
                // Any reply without "ERROR", including an empty one, is treated as success. A null
                // reply makes Regex.Replace throw ArgumentNullException before this point.
                phpErrorResponse = "Update Success!\r\nYou may logon to: www.disclibrary.example\r\n and see your new addition.";
            }
        }

        /// <summary>
        /// The class keeps no other state, so each call's result depends only on its argument.
        /// </summary>
        public string get_PHP_Response(string phpResponse)
        {
            checkPHPresponse(phpResponse);
            return phpErrorResponse;
        }

    }
}
