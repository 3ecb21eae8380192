/*
 * Static checks that report whether user text can be used as an integer, a port, a host address or
 * a menu width. For text that int.TryParse rejects, they return false rather than throwing.
 */
using System.Text.RegularExpressions;


namespace mivaria
{
    public static class Validator
    {
        public static bool ValidateInteger(string number)
        {
            int i;
            return int.TryParse(number, out i);
        }

        public static bool ValidatePortNumber(string port)
        {
            bool valid = false;
            int i;
            // Port 0 is accepted as well as 65535.
            if (int.TryParse(port, out i)
                && i >= 0
                    && i <= 65535)
                valid = true;
            return valid;
        }

        public static bool ValidateHostAddress(string address)
        {
            bool valid = false;

            // The first character must be a letter or digit, and the rest may only be letters,
            // digits, dots, hyphens and underscores, so empty text fails.
            if (System.Text.RegularExpressions.Regex.IsMatch(address,
                    @"^[a-zA-Z0-9][a-zA-Z0-9.\-_]*$"))
                valid = true;

            return valid;
        }

        public static bool ValidateMenuWidth(string number)
        {
            int i = 0;
            // Any width of 180 or more passes, with no upper limit.
            if (int.TryParse(number, out i) && i >= 180)
                return true;
            else
                return false;
        }
    }
}
