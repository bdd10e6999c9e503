/*
 * Works out how many whole units of one ware a town of a given population needs for a given number
 * of days, from a fixed daily rate per thousand inhabitants for each ware, and keeps a running
 * total of every amount it returns. CalculateNeededGoods gives the plain amount and
 * CalculateNeededGoods25 gives the amount plus a quarter; both round up and pass their result to
 * CalculateCargoNeeded, which adds it to the shared cargo field. Callers read that total with
 * getCargoNeeded and must call resetCargoNeeded before starting a new set of wares, or earlier
 * results stay in the sum. IsNumeric checks that input text is made only of digits.
 */
using System;
using System.Text.RegularExpressions;

namespace Port_Royale_3___City_Needs
{
    /// <summary>
    /// Each instance holds its own rate table and its own cargo total, so two instances never share
    /// a sum.
    /// </summary>
    class PR3Calculations
    {
        
        //Globale Variablen, bzw. Werte, die festelegene Variable mit der angegebenen Population multipliziert.
        double neededWood = 1.37333333333;
        double neededBricks = 2.74666666667;
        double neededWheat = 2.74666666667;
        double neededFruit = 2.2;
        double neededCorn = 1.1;
        double neededSugar = 1.1;
        double neededHemp = 1.1;
        double neededCloth = 0.54666666667;
        double neededMetal = 0.54666666667;
        double neededCotton = 1.1;
        double neededMetalWares = 0.54666666667;
        double neededDyes = 0.27333333333;
        double neededCoffee = 0.54666666667;
        double neededCacao = 0.54666666667;
        double neededTobacco = 0.54666666667;
        double neededMeat = 0.54666666667;
        double neededTextile = 0.54666666667;
        double neededRopes = 1.1;
        double neededRum = 0.54666666667;
        double neededPastries = 1.1;
        /// <summary>
        /// Running sum of every result returned by the two calculation methods since creation or
        /// the last reset. Every value added to it has been rounded up first, so it only gains
        /// whole-number amounts from those methods.
        /// </summary>
        double cargo = 0;

        public string getCargoNeeded()
        {
            // Formats with the current culture, so a very large total may not show as plain
            // digits.
            return cargo.ToString();
        }

        /// <summary>
        /// Matches the ware name exactly and case-sensitively against the twenty cases below,
        /// computes rate / 1000 * population * days and rounds up. Each matched call also adds its
        /// result to cargo, so asking for the same ware twice counts it twice in the total. A
        /// population or day count of zero gives 0 and adds nothing.
        /// </summary>
        public string CalculateNeededGoods(string ware, double population, double days)
        {
            switch (ware)
            {
                case "Wood":
                    // Math.Ceiling turns any fraction into one more full unit: the Wood example
                    // 41.2 becomes 42, and an exact 41.0 stays 41.
                    double neededWoods = Math.Ceiling(neededWood / 1000 * population * days);
                    // The rounded value is added to cargo before it is returned, so the total
                    // always matches the sum of what callers were shown.
                    CalculateCargoNeeded(neededWoods);
                    return neededWoods.ToString();
                case "Bricks":
                    double neededBrick = Math.Ceiling(neededBricks / 1000 * population * days);
                    CalculateCargoNeeded(neededBrick);
                    return neededBrick.ToString();
                case "Wheat":
                    double neededWheats = Math.Ceiling(neededWheat / 1000 * population * days);
                    CalculateCargoNeeded(neededWheats);
                    return neededWheats.ToString();
                case "Fruit":
                    double neededFruits = Math.Ceiling(neededFruit / 1000 * population * days);
                    CalculateCargoNeeded(neededFruits);
                    return neededFruits.ToString();
                case "Corn":
                    double neededCorns = Math.Ceiling(neededCorn / 1000 * population * days);
                    CalculateCargoNeeded(neededCorns);
                    return neededCorns.ToString();
                case "Sugar":
                    double neededSugars = Math.Ceiling(neededSugar / 1000 * population * days);
                    CalculateCargoNeeded(neededSugars);
                    return neededSugars.ToString();
                case "Hemp":
                    double neededHemps = Math.Ceiling(neededHemp / 1000 * population * days);
                    CalculateCargoNeeded(neededHemps);
                    return neededHemps.ToString();
                case "Cloth":
                    double neededCloths = Math.Ceiling(neededCloth / 1000 * population * days);
                    CalculateCargoNeeded(neededCloths);
                    return neededCloths.ToString();
                case "Metal":
                    double neededMetals = Math.Ceiling(neededMetal / 1000 * population * days);
                    CalculateCargoNeeded(neededMetals);
                    return neededMetals.ToString();
                case "Cotton":
                    double neededCottons = Math.Ceiling(neededCotton / 1000 * population * days);
                    CalculateCargoNeeded(neededCottons);
                    return neededCottons.ToString();
                case "MetalWares":
                    double neededMetalWaress = Math.Ceiling(neededMetalWares / 1000 * population * days);
                    CalculateCargoNeeded(neededMetalWaress);
                    return neededMetalWaress.ToString();
                case "Dyes":
                    double neededDyess = Math.Ceiling(neededDyes / 1000 * population * days);
                    CalculateCargoNeeded(neededDyess);
                    return neededDyess.ToString();
                case "Coffee":
                    double neededCoffees = Math.Ceiling(neededCoffee / 1000 * population * days);
                    CalculateCargoNeeded(neededCoffees);
                    return neededCoffees.ToString();
                case "Cacao":
                    double neededCacaos = Math.Ceiling(neededCacao / 1000 * population * days);
                    CalculateCargoNeeded(neededCacaos);
                    return neededCacaos.ToString();
                case "Tobacco":
                    double neededTobaccos = Math.Ceiling(neededTobacco / 1000 * population * days);
                    CalculateCargoNeeded(neededTobaccos);
                    return neededTobaccos.ToString();
                case "Meat":
                    double neededMeats = Math.Ceiling(neededMeat / 1000 * population * days);
                    CalculateCargoNeeded(neededMeats);
                    return neededMeats.ToString();
                case "Textile":
                    double neededTextiles = Math.Ceiling(neededTextile / 1000 * population * days);
                    CalculateCargoNeeded(neededTextiles);
                    return neededTextiles.ToString();
                case "Ropes":
                    double neededRopess = Math.Ceiling(neededRopes / 1000 * population * days);
                    CalculateCargoNeeded(neededRopess);
                    return neededRopess.ToString();
                case "Rum":
                    double neededRums = Math.Ceiling(neededRum / 1000 * population * days);
                    CalculateCargoNeeded(neededRums);
                    return neededRums.ToString();
                case "Pastries":
                    double neededPastriess = Math.Ceiling(neededPastries / 1000 * population * days);
                    CalculateCargoNeeded(neededPastriess);
                    return neededPastriess.ToString();
                // An unknown ware name leaves cargo untouched and returns the text "Fehler!",
                // which a caller would have to recognise because it is not a number.
                default:
                    return "Fehler!";


            }
        }
        /// <summary>
        /// Same table and formula as CalculateNeededGoods, but a quarter of the base amount is
        /// added before rounding up. The result is also added to cargo, so mixing calls to both
        /// methods sums plain and raised amounts into the same total.
        /// </summary>
        public string CalculateNeededGoods25(string ware, double population, double days)
        {
            switch (ware)
            {
                case "Wood":
                    double neededWoods = neededWood / 1000 * population * days;
                    // Rounding happens once, after the quarter is added. Wood with 3000
                    // inhabitants for 10 days gives 41.2 + 10.3 = 51.5, rounded to 52; rounding
                    // first would give 42 * 1.25 = 52.5 instead. (x / 100) * 25 is the same as x *
                    // 0.25.
                    neededWoods = Math.Ceiling(neededWoods + ((neededWoods/100)*25));
                    CalculateCargoNeeded(neededWoods);
                    return neededWoods.ToString();
                case "Bricks":
                    double neededBrick = neededBricks / 1000 * population * days;
                    neededBrick = Math.Ceiling(neededBrick + ((neededBrick / 100) * 25));
                    CalculateCargoNeeded(neededBrick);
                    return neededBrick.ToString();
                case "Wheat":
                    double neededWheats = neededWheat / 1000 * population * days;
                    neededWheats = Math.Ceiling(neededWheats + ((neededWheats / 100) * 25));
                    CalculateCargoNeeded(neededWheats);
                    return neededWheats.ToString();
                case "Fruit":
                    double neededFruits = neededFruit / 1000 * population * days;
                    neededFruits = Math.Ceiling(neededFruits + ((neededFruits / 100) * 25));
                    CalculateCargoNeeded(neededFruits);
                    return neededFruits.ToString();
                case "Corn":
                    double neededCorns = neededCorn / 1000 * population * days;
                    neededCorns = Math.Ceiling(neededCorns + ((neededCorns / 100) * 25));
                    CalculateCargoNeeded(neededCorns);
                    return neededCorns.ToString();
                case "Sugar":
                    double neededSugars = neededSugar / 1000 * population * days;
                    neededSugars = Math.Ceiling(neededSugars + ((neededSugars / 100) * 25));
                    CalculateCargoNeeded(neededSugars);
                    return neededSugars.ToString();
                case "Hemp":
                    double neededHemps = neededHemp / 1000 * population * days;
                    neededHemps = Math.Ceiling(neededHemps + ((neededHemps / 100) * 25));
                    CalculateCargoNeeded(neededHemps);
                    return neededHemps.ToString();
                case "Cloth":
                    double neededCloths = neededCloth / 1000 * population * days;
                    neededCloths = Math.Ceiling(neededCloths + ((neededCloths / 100) * 25));
                    CalculateCargoNeeded(neededCloths);
                    return neededCloths.ToString();
                case "Metal":
                    double neededMetals = neededMetal / 1000 * population * days;
                    neededMetals = Math.Ceiling(neededMetals + ((neededMetals / 100) * 25));
                    CalculateCargoNeeded(neededMetals);
                    return neededMetals.ToString();
                case "Cotton":
                    double neededCottons = neededCotton / 1000 * population * days;
                    neededCottons = Math.Ceiling(neededCottons + ((neededCottons / 100) * 25));
                    CalculateCargoNeeded(neededCottons);
                    return neededCottons.ToString();
                case "MetalWares":
                    double neededMetalWaress = neededMetalWares / 1000 * population * days;
                    neededMetalWaress = Math.Ceiling(neededMetalWaress + ((neededMetalWaress / 100) * 25));
                    CalculateCargoNeeded(neededMetalWaress);
                    return neededMetalWaress.ToString();
                case "Dyes":
                    double neededDyess = neededDyes / 1000 * population * days;
                    neededDyess = Math.Ceiling(neededDyess + ((neededDyess / 100) * 25));
                    CalculateCargoNeeded(neededDyess);
                    return neededDyess.ToString();
                case "Coffee":
                    double neededCoffees = neededCoffee / 1000 * population * days;
                    neededCoffees = Math.Ceiling(neededCoffees + ((neededCoffees / 100) * 25));
                    CalculateCargoNeeded(neededCoffees);
                    return neededCoffees.ToString();
                case "Cacao":
                    double neededCacaos = neededCacao / 1000 * population * days;
                    neededCacaos = Math.Ceiling(neededCacaos + ((neededCacaos / 100) * 25));
                    CalculateCargoNeeded(neededCacaos);
                    return neededCacaos.ToString();
                case "Tobacco":
                    double neededTobaccos = neededTobacco / 1000 * population * days;
                    neededTobaccos = Math.Ceiling(neededTobaccos + ((neededTobaccos / 100) * 25));
                    CalculateCargoNeeded(neededTobaccos);
                    return neededTobaccos.ToString();
                case "Meat":
                    double neededMeats = neededMeat / 1000 * population * days;
                    neededMeats = Math.Ceiling(neededMeats + ((neededMeats / 100) * 25));
                    CalculateCargoNeeded(neededMeats);
                    return neededMeats.ToString();
                case "Textile":
                    double neededTextiles = neededTextile / 1000 * population * days;
                    neededTextiles = Math.Ceiling(neededTextiles + ((neededTextiles / 100) * 25));
                    CalculateCargoNeeded(neededTextiles);
                    return neededTextiles.ToString();
                case "Ropes":
                    double neededRopess = neededRopes / 1000 * population * days;
                    neededRopess = Math.Ceiling(neededRopess + ((neededRopess / 100) * 25));
                    CalculateCargoNeeded(neededRopess);
                    return neededRopess.ToString();
                case "Rum":
                    double neededRums = neededRum / 1000 * population * days;
                    neededRums = Math.Ceiling(neededRums + ((neededRums / 100) * 25));
                    CalculateCargoNeeded(neededRums);
                    return neededRums.ToString();
                case "Pastries":
                    double neededPastriess = neededPastries / 1000 * population * days;
                    neededPastriess = Math.Ceiling(neededPastriess + ((neededPastriess / 100) * 25));
                    CalculateCargoNeeded(neededPastriess);
                    return neededPastriess.ToString();
                // Unlike the plain method, the unknown-ware text here is "Error!", and cargo is
                // again left unchanged.
                default:
                    return "Error!";


            }
        }
        /// <summary>
        /// Adds any value given, including negative or fractional ones, so callers outside the two
        /// calculation methods can move the total away from whole numbers.
        /// </summary>
        public void CalculateCargoNeeded(double ware)
        {
            cargo = cargo + ware;

            
        }
        /// <summary>
        /// Needed between independent calculations; without it getCargoNeeded keeps reporting the
        /// sum of every earlier call on this instance.
        /// </summary>
        public void resetCargoNeeded()
        {
            cargo = 0;
        }
        /// <summary>
        /// Returns true only for one or more ASCII digits 0-9 with nothing else. An empty string, a
        /// sign, a decimal point, a separator or surrounding spaces all give false. A null argument
        /// makes Regex.IsMatch throw ArgumentNullException. A long digit string still passes even
        /// if it is too large for a numeric type.
        /// </summary>
        public Boolean IsNumeric(string toValidate)
        {
            // The pattern is compiled anew on every call; the ^ and $ anchors make the match cover
            // the whole string, not just a part of it.
            Regex _isNumericRegex = new Regex(@"^[0-9]+$");
            if (_isNumericRegex.IsMatch(toValidate))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }

}
