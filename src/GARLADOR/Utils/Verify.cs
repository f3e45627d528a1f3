namespace GARLADOR.Utils
{
    /// <summary>Verification step of a screen: checks of the values typed.</summary>
    public class Verify
    {
        /// <summary>A phone or fax number of ten digits, as 999-999-9999 or plain digits.</summary>
        public bool IsPhoneFormate(string text)
        {
            return System.Text.RegularExpressions.Regex.IsMatch((text ?? "").Trim(), @"^(\d{3}-\d{3}-\d{4}|\d{10})$");
        }

        /// <summary>A whole number.</summary>
        public bool IsInteger(string text)
        {
            return Validation.v.IsInteger(text);
        }
    }
}
