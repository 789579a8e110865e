/*
 * NUnit tests for the pricing program: one runs the assembly's entry point with no arguments and
 * expects no exception; the other prices a single car and checks an exact result.
 */
using NUnit.Framework;

namespace TestForJobApp.Tests
{
    public class PriceTests
    {
        [Test]
        public void MainChecksTheFiveSampleCars()
        {
            var main = typeof(Program).Assembly.EntryPoint;
            // Main is static, so Invoke gets a null target and an empty argument array; any
            // exception escaping Main fails the test.
            Assert.DoesNotThrow(() => main.Invoke(null, new object[] { new string[0] }));
        }

        [Test]
        public void OwnersOverTwoAndCapsOnAgeAndCollisions()
        {
            var car = new Program.Car
            {
                PurchaseValue = 10000,
                AgeInMonths = 150,
                NumberOfMiles = 0,
                NumberOfPreviousOwners = 3,
                NumberOfCollisions = 8
            };

            // The M suffix makes the expected value a decimal, so the comparison is exact rather
            // than floating-point.
            Assert.AreEqual(2700M, new Program.PriceDeterminator().DetermineCarPrice(car));
        }
    }
}
