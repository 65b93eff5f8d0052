using System;
using System.Globalization;

namespace MelvinixDataLib
{
    public static class Parameters
    {
        /// <summary>
        /// The VAT rate in percent, e.g. 15, from the text column Parameters.VATPercentage of the
        /// parameters row; 0 when it is empty.
        /// </summary>
        public static double GetVAT()
        {
            object value = SqlHelper.Scalar("SELECT TOP 1 VATPercentage FROM Parameters ORDER BY ID DESC");
            string text = value == null ? "" : value.ToString().Trim().TrimEnd('%');
            return text == "" ? 0 : Convert.ToDouble(text, CultureInfo.InvariantCulture);
        }
    }
}
