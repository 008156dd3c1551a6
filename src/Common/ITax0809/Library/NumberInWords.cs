/*
 * Spells whole amounts in words using the Indian grouping of crores, lacs, thousands and hundreds.
 * NumberInWordsChlln splits the number into these groups and turns each group of up to two digits
 * into words. It stores the results in a NumberInWords, whose ToString joins them with their place
 * names. NumberInWordsDecimal pairs the whole part with an optional fraction part and joins the
 * two with a caller-chosen word.
 */
using System;
using System.Text;

namespace BrileNex.ITax0809.Library
{
    internal class NumberInWords
    {
        internal string units = null;
        public string Units
        {
            get
            {
                return this.units;
            }
        }

        internal string tens = null;
        public string Tens
        {
            get
            {
                return this.tens;
            }
        }

        internal string unitstens = null;
        public string UnitsTens
        {
            get
            {
                return this.unitstens;
            }
        }

        internal string hundreds = null;
        public string Hundreds
        {
            get
            {
                return this.hundreds;
            }
        }
        internal string thousands = null;
        public string Thousands
        {
            get
            {
                return this.thousands;
            }
        }

        internal string lacs = null;
        public string Lacs
        {
            get
            {
                return this.lacs;
            }
        }

        internal string crores = null;
        public string Crores
        {
            get
            {
                return this.crores;
            }
        }

        /// <summary>
        /// Only crores, lacs, thousands, hundreds and unitstens reach the text; tens and units are
        /// reachable only through their properties. For 123456789 the result is Twelve Crores
        /// Thirty Four Lacs Fifty Six Thousand Seven Hundred Eighty Nine; for 0 every part is null
        /// and the result is empty.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            this.StringGen(sb,this.crores,"Crore","s");
            this.StringGen(sb,this.lacs,"Lac","s");
            this.StringGen(sb,this.thousands,"Thousand","");
            this.StringGen(sb,this.hundreds,"Hundred","");
            this.StringGen(sb,this.unitstens,"","");

            return sb.ToString().Trim();
        }
        
        /// <summary>
        /// A place gets the plural suffix unless its words are exactly One, so 1 lac gives One Lac
        /// but 21 lacs gives Twenty One Lacs.
        /// </summary>
        private void StringGen(StringBuilder sb,string value,string place,string plural)
        {
           if (value != null)
               sb.Append((" " + value + " " + place)+(value.Equals("One") ? "" : plural));
        }
    }

    internal class NumberInWordsDecimal
    {
        internal NumberInWords wholenum;
        internal NumberInWords decimals;

        public NumberInWords WholeNum
        {
            get
            {
                return this.wholenum;
            }
        }

        public NumberInWords Decimals
        {
            get
            {
                return this.decimals;
            }
        }

        /// <summary>
        /// When decimals is null only the whole-number words are returned; otherwise the fraction
        /// words follow decimalString, so 12.5 gives Twelve And Paise Fifty with the default text.
        /// </summary>
        public string ToString(string decimalString)
        {
            if (decimalString == null)
                decimalString = string.Empty;

            StringBuilder sb = new StringBuilder(this.wholenum.ToString());
            if (this.decimals != null)
                sb.Append(" " + decimalString + " "+this.decimals);
            return sb.ToString();
        }

        public override string ToString()
        {
            return this.ToString("And Paise");
        }
    }

    internal class NumberInWordsChlln
    {
        public static NumberInWordsDecimal Figures2WordsIndian(double value)
        {
            return Figures2WordsIndian(value, string.Empty);
        }

        /// <summary>
        /// The Int32 value is widened to double and passed with zero decimal places, so the
        /// fraction is always zero and Decimals stays null.
        /// </summary>
        public static NumberInWordsDecimal Figures2WordsIndian(Int32 value)
        {
            return Figures2WordsIndian(value, 0, string.Empty);
        }

        public static NumberInWordsDecimal Figures2WordsIndian(double value, string decimalString)
        {
            return Figures2WordsIndian(value, 2, decimalString);
        }

        /// <summary>
        /// The whole part is Math.Floor of value. The fraction is scaled by 10 to the power
        /// decimalPlaces and rounded to the nearest integer by Convert.ToInt16, which absorbs
        /// binary error when the scaled fraction lands just below a whole number; with 2 places,
        /// 12.5 gives 12 and 50. Scaled fractions above 32767, possible from five places upward,
        /// make Convert.ToInt16 throw OverflowException, and a negative value is rejected by the
        /// Int64 overload.
        /// </summary>
        public static NumberInWordsDecimal Figures2WordsIndian(double value, Int32 decimalPlaces, string decimalString)
        {
            if (decimalString == null)
                decimalString = string.Empty;

            Int64 wholenum = Convert.ToInt64(Math.Floor(value));
            NumberInWordsDecimal rNiw = new NumberInWordsDecimal();
            rNiw.wholenum = Figures2WordsIndian(wholenum);

            Int64 decimalnum = Convert.ToInt16((value - wholenum) * Math.Pow(10, decimalPlaces));
            if (decimalnum != 0)
            {
                rNiw.decimals = Figures2WordsIndian(decimalnum);
            }
            return rNiw;
        }

        private static Int64 Figures2WordsIndianLimit = 10000000L;
        private static Int64 OneLac = 100000L;
        private static Int64 OneThousand = 1000;
        private static Int64 OneHundred = 100;
        private static Int64 Ten = 10;
        private static Int64 Zero = 0L;

        public static NumberInWords Figures2WordsIndian(Int64 value)
        {
            NumberInWords rNiw = new NumberInWords();

            if (value < 0)
            {
                throw new ArgumentOutOfRangeException("Zero or Positive Values Only : " +
                    value.ToString() + " !!");
            }

            Int64 rem;
            // The quotient by ten million is spelled through a recursive call, so it may exceed
            // 99: 1500000000 gives 150, read as One Hundred Fifty and shown as One Hundred Fifty
            // Crores. The remainder then passes down through lacs, thousands and hundreds, with
            // each step keeping the leftover in rem.
            Int64 quotient = Math.DivRem(value, Figures2WordsIndianLimit, out rem);
            if (quotient > 0)
            {

                rNiw.crores = Figures2WordsIndian(Convert.ToInt64(value / Figures2WordsIndianLimit)).ToString();
            }


            if (rem >= OneLac)
            {
                quotient = Math.DivRem(rem, OneLac, out rem);
                rNiw.lacs = Figures2Words2Digits(quotient);
            }

            if (rem >= OneThousand)
            {
                quotient = Math.DivRem(rem, OneThousand, out rem);
                rNiw.thousands = Figures2Words2Digits(quotient);
            }


            if (rem >= OneHundred)
            {
                quotient = Math.DivRem(rem, OneHundred, out rem);
                rNiw.hundreds = Figures2Words2Digits(quotient);
            }


            // unitstens takes the whole last two digits, e.g. 89 as Eighty Nine. The step below
            // then splits the same remainder into tens, which holds the word for the tens digit (8
            // as Eight), and units.
            if (rem > Zero)
            {
                rNiw.unitstens = Figures2Words2Digits(rem);
            }


            if (rem >= Ten)
            {
                quotient = Math.DivRem(rem, Ten, out rem);
                rNiw.tens = Figures2Words2Digits(quotient);
            }


            if (rem > Zero)
            {
                rNiw.units = Figures2Words2Digits(rem);
            }

            return rNiw;
        }

        private enum FiguresInWords: Int64
        {
            Zero = 0,
            One = 1,
            Two = 2,
            Three = 3,
            Four = 4,
            Five = 5,
            Six = 6,
            Seven = 7,
            Eight = 8,
            Nine = 9,
            Ten = 10,
            Eleven = 11,
            Twelve = 12,
            Thirteen = 13,
            Fourteen = 14,
            Fifteen = 15,
            Sixteen = 16,
            Seventeen = 17,
            Eighteen = 18,
            Nineteen = 19,
            Twenty = 20,
            Thirty = 30,
            Forty = 40,
            Fifty = 50,
            Sixty = 60,
            Seventy = 70,
            Eighty = 80,
            Ninety = 90,
            Hundred = 100,
            Thousand = 1000,
            Lac = 100000,
            Crore = 10000000,

        }

        /// <summary>
        /// Values that are enum members are named directly, e.g. 15 as Fifteen or 40 as Forty.
        /// Other values are split into a round ten and a digit, so 47 becomes Forty Seven. Inputs
        /// outside 0 to 99 throw ArgumentOutOfRangeException.
        /// </summary>
        private static string Figures2Words2Digits(Int64 value)
        {
            if (value < 0 || value > 99)
            {
                throw new ArgumentOutOfRangeException("Valid Range : 0 to 99 Only !!");
            }

            if (Enum.IsDefined(typeof(FiguresInWords), value))
            {
                FiguresInWords num = (FiguresInWords)value;
                return num.ToString();
            }

            Int64 rem = 0;
            value = Math.DivRem(value, 10, out rem);
            value = value * 10;

            string funit = string.Empty;
            funit += (FiguresInWords)value;
            funit += " " + (FiguresInWords)rem;

            return funit;

        }

    }
}
