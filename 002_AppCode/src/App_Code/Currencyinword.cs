/*
 * Spells a decimal amount in English words using Indian grouping of crores, lakhs and thousands.
 * GetNumberAsWords takes off whole crores by calling itself on the crore count. It splits the
 * remainder into a lakh pair, a thousand pair and a hundreds triple, and hands each non-zero group
 * to groupInWords. GroupNames is indexed by that same group position. RetNumberAsWordsPaisa splits
 * a text amount on the decimal point and returns the words for the part before it.
 */
using System;
using System.Linq;
using System.Text;

public class Currencyinword
{
    /// <summary>
    /// Indexed by the tens digit; slots 0 and 1 stay empty because values under 20 are read whole
    /// from OnesWord.
    /// </summary>
    public string[] TensWord = new string[]{string.Empty,
				string.Empty,
				"Twenty",
				"Thirty",
				"Forty",
				"Fifty",
				"Sixty",
				"Seventy",
				"Eighty",
				"Ninety"};
    public string[] OnesWord = new string[]{"Zero",
				"One",
				"Two",
				"Three",
				"Four",
				"Five",
				"Six",
				"Seven",
				"Eight",
				"Nine",
				"Ten",
				"Eleven",
				"Twelve",
				"Thirteen",
				"Fourteen",
				"Fifteen",
				"Sixteen",
				"Seventeen",
				"Eighteen",
				"Nineteen"};
    public string[] GroupNames = new string[]{"lakh",
				"thousand"
				           , ""};

    public string GetNumberAsWords(decimal number)
    {
        var buffer = new StringBuilder();

        //Check for and write out crores
        if (number > 9999999)
        {
            // Whole crores: 123456789 gives 12, which recurses to Twelve crores, and leaves
            // 2345678 for the grouped part.
            var crore = (decimal)((long)number / 10000000);
            buffer.Append(GetNumberAsWords(crore) + (crore == 1 ? " crore " : " crores "));
            number = number % 10000000;
        }

        //Format as 23,45,678 and split on the commas
        var asString = number.ToString("00,00,000", System.Globalization.CultureInfo.GetCultureInfo("hi-IN"));
        var groups = asString.Split(',');

        //Process each group, starting with the most signicant
        for (var i = 0; i != groups.Length; ++i)
        {
            //Use parse since it correctly handles "000"
            if (int.Parse(groups[i]) != 0)
            {
                var groupWords = groupInWords(groups[i]);

                //Do not add 'And' if the group already contains one
                if (buffer.Length != 0 && groups[i].Length == 3 && !groupWords.Contains(" and "))
                {
                    buffer.Append(" and ");
                }

                buffer.Append(groupWords + " " + GroupNames[i]);

                //Write plural
                if (groups[i].Length == 2 && groups[i] != "01")
                {
                    buffer.Append("s ");
                }
                else
                {
                    buffer.Append(" ");
                }
            }
        }

        return buffer.ToString().Trim();
    }

    public string groupInWords(string numGroup)
    {
        var buffer = "";
        int num;

        //Handle hundreds part, if any
        if (numGroup.Length == 3)
        {
            if (numGroup[0] != '0')
            {
                num = int.Parse(numGroup.Substring(0, 1));
                buffer = OnesWord[num] + " hundred ";
                if (int.Parse(numGroup.Substring(1)) != 0)
                {
                    buffer += "and ";
                }
            }
            numGroup = numGroup.Substring(1);
        }

        //Handle the rest if any
        var n1 = int.Parse(numGroup.Substring(0, 1));
        if (n1 > 1)
        {
            buffer = buffer + TensWord[n1] + " ";
            numGroup = numGroup.Substring(1);
        }

        num = int.Parse(numGroup);
        if (num > 0)
        {
            buffer += OnesWord[num];
        }

        return buffer;
    }

    public string RetNumberAsWordsPaisa(string number)
    {
        string Getnum = "Not Valid";

        string rupees = "";

        string[] textDecimal = number.Split('.');
        // Text with more than one decimal point matches neither branch and returns Not Valid.
        if (textDecimal.Count() == 1)
        {
            Getnum = GetNumberAsWords(Convert.ToDecimal(textDecimal[0].ToString()));
        }
        else if (textDecimal.Count() == 2)
        {
            rupees = GetNumberAsWords(Convert.ToDecimal(textDecimal[0].ToString()));
            string paisa = GetNumberAsWords(Convert.ToDecimal(textDecimal[1].ToString()));
            Getnum = rupees;
        }

        return Getnum;
    }


}
