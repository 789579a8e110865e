/*
 * Prices a used car and checks the result against fixed expected figures. Main runs the test
 * routine, which builds a Car for each case, passes it to DetermineCarPrice and compares the exact
 * decimal it returns using NUnit's Assert. The price starts from the purchase value, and each
 * deduction or bonus works on the value left by the step before it.
 */
using NUnit.Framework;
using System;

namespace TestForJobApp
{
    class Program
    {
        static void Main(string[] args)
        {
            UnitTests tests = new UnitTests();
            tests.CalculateCarValue();
        }

        public class Car
        {
            public decimal PurchaseValue { get; set; }
            public int AgeInMonths { get; set; }
            public int NumberOfMiles { get; set; }
            public int NumberOfPreviousOwners { get; set; }
            public int NumberOfCollisions { get; set; }
        }

        public class PriceDeterminator
        {
            public decimal DetermineCarPrice(Car car)
            {
                decimal param_PurchaseValue = car.PurchaseValue;
                // Age counts for at most 120 months, so age alone can take off at most 60 percent.
                decimal param_AgeInMonths = Math.Min(120, car.AgeInMonths);
                // Integer division drops any partial thousand, so 1999 miles counts as 1. The
                // value is capped at 150, so 250000 miles prices the same as 150000, as cases #2
                // and #3 expect.
                int param_NumberOfMiles = Math.Min(150, car.NumberOfMiles / 1000);
                int param_NumberOfCollisions = Math.Min(5, car.NumberOfCollisions);

                // For case #1, 36 months takes 18 percent off 35000, leaving 28700. Then 50
                // thousand miles takes 10 percent, leaving 25830.
                param_PurchaseValue = param_PurchaseValue - (0.005M * param_AgeInMonths * param_PurchaseValue);
                param_PurchaseValue = param_PurchaseValue - (0.002M * param_NumberOfMiles * param_PurchaseValue);

                if (car.NumberOfPreviousOwners > 2)
                {
                    param_PurchaseValue = param_PurchaseValue - (0.25M * param_PurchaseValue);
                }

                // For case #1, one collision takes 2 percent off 25830, giving the expected
                // 25313.40.
                param_PurchaseValue = param_PurchaseValue - (0.02M * param_NumberOfCollisions * param_PurchaseValue);

                // A car with no previous owners gets a 10 percent increase on the value after all
                // the deductions.
                if (car.NumberOfPreviousOwners == 0)
                {
                    param_PurchaseValue = param_PurchaseValue + (0.10M * param_PurchaseValue);
                }

                return param_PurchaseValue;
            }
        }

        public class UnitTests
        {
            public void CalculateCarValue()
            {
                // #1 case
                AssertCarValue(25313.40M, 35000, 36, 50000, 1, 1);

                // #2 case
                AssertCarValue(19688.20M, 35000, 36, 150000, 1, 1);

                // #3 case
                AssertCarValue(19688.20M, 35000, 36, 250000, 1, 1);

                // #4 case
                AssertCarValue(20090.00M, 35000, 36, 250000, 1, 0);

                // #5 case
                AssertCarValue(21657.02M, 35000, 36, 250000, 0, 1);
            }

            private static void AssertCarValue(decimal expectValue, decimal purchaseValue, int ageInMonths, int numberOfMiles, int numberOfPreviousOwners, int numberOfCollisions)
            {
                Car car = new Car
                {
                    AgeInMonths = ageInMonths,
                    NumberOfCollisions = numberOfCollisions,
                    NumberOfMiles = numberOfMiles,
                    NumberOfPreviousOwners = numberOfPreviousOwners,
                    PurchaseValue = purchaseValue
                };

                PriceDeterminator determineCarValue = new PriceDeterminator();
                decimal calculatedValue = determineCarValue.DetermineCarPrice(car);
                // The comparison is exact, so any difference in the decimal result fails the case.
                Assert.AreEqual(expectValue, calculatedValue);
            }
        }


    }
}
