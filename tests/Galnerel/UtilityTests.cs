/*
 * Unit tests for the common utility helpers: currency conversion and rounding, password
 * generation, exception log entries, timed locks, null-string handling, trade number validation
 * and closed-trade file import. Each test builds its own inputs. Currency tests share a one-pair
 * table from EuroToLev, and exception tests use Fail and TracedException to produce known stack
 * traces. The lock test uses a second thread and two events to hold a monitor while the test
 * thread tries to take it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading;
using Veldetec.GALNEREL.Common.BusinessObjects;
using Veldetec.GALNEREL.Common.Exceptions;
using Veldetec.GALNEREL.Common.Extensions;
using Veldetec.GALNEREL.Common.Utils;
using Xunit;

namespace Tests.Galnerel
{
    public class UtilityTests
    {
        /// <summary>
        /// Builds a currency table with a single currency holding a single outgoing pair, with the
        /// rate stored in the pair's ChangeValue and a rounding precision of 2.
        /// </summary>
        private static List<CurrencyDetails> EuroToLev()
        {
            return new List<CurrencyDetails>
            {
                new CurrencyDetails
                {
                    CurrencyID = (int)Currency.EUR,
                    CurrencyPairs = new List<CurrencyPairDetails>
                    {
                        new CurrencyPairDetails { OtherCurrencyId = (int)Currency.BGN, ChangeValue = new CurrencyPairValue { ChangeValue = 1.95583m }, DecimalRound = 2 }
                    }
                }
            };
        }

        [Fact]
        public void AnAmountIsConvertedAtThePairsRateAndRounded()
        {
            var conversion = CurrencyConversion.DetermineConversion(EuroToLev(), Currency.EUR, Currency.BGN);

            // 100 × 1.95583 = 195.583, which is rounded to the pair's 2 decimals to give 195.58.
            Assert.Equal(195.58m, conversion.Convert(100m));
            Assert.Equal(Currency.BGN, conversion.ToCurrency);
            // When the source and target currency are the same, the amount comes back unchanged.
            Assert.Equal(100m, CurrencyConversion.DetermineConversion(EuroToLev(), Currency.BGN, Currency.BGN).Convert(100m));
            // 2.345 becoming 2.35 shows midpoints round away from zero; banker's rounding would
            // give 2.34.
            Assert.Equal(2.35m, CurrencyHelper.RoundValue(2.345m));
            Assert.Equal(2.346m, CurrencyHelper.RoundValue(2.3455m, 3));
            // The negative midpoint −2.345 also moves away from zero, to −2.35.
            Assert.Equal(-2.35m, CurrencyHelper.RoundCommission(-2.345m));
            // Truncation drops the trailing 0.009 instead of rounding up to 2.35.
            Assert.Equal(2.34m, CurrencyHelper.TruncateEx(2.349m, 2));
        }

        [Fact]
        public void WithoutAKnownPairNoConversionIsMade()
        {
            // A null table, a source currency missing from the table, and a source with no pair to
            // the target all give NoConversionNeeded, which has rate 1 and returns amounts
            // unchanged.
            Assert.IsType<NoConversionNeeded>(CurrencyConversion.DetermineConversion(null, Currency.EUR, Currency.BGN));
            Assert.IsType<NoConversionNeeded>(CurrencyConversion.DetermineConversion(EuroToLev(), Currency.USD, Currency.BGN));
            var noPair = CurrencyConversion.DetermineConversion(EuroToLev(), Currency.EUR, Currency.USD);
            Assert.IsType<NoConversionNeeded>(noPair);
            Assert.Equal(1, noPair.ExchangeRate);
            Assert.Equal(100m, noPair.Convert(100m));
        }

        [Fact]
        public void PasswordsHaveTheLengthAskedAndOnlyLettersOfTheAlphabet()
        {
            // The expected set has 57 characters: 24 lowercase, 25 uppercase and 8 digits.
            const string alphabet = "abcdefghijkmnpqrstuvwxyzABCDEFGHIJKLMNPQRSTUVWXYZ23456789";
            var generator = new PasswordGenerator();
            foreach (int length in new[] { 8, 12 })
            {
                string password = generator.GeneratePassword(length);
                Assert.Equal(length, password.Length);
                Assert.All(password, c => Assert.Contains(c, alphabet));
            }
            // A 5000-character password must contain every one of the 57 characters at least once,
            // so the generator has to be able to produce each of them.
            Assert.Equal(alphabet.Length, generator.GeneratePassword(5000).Distinct().Count());
        }

        /// <summary>
        /// Both exceptions are thrown inside Fail, so the top frame of each stack trace is Fail.
        /// </summary>
        private static void Fail()
        {
            try
            {
                throw new InvalidOperationException("inner");
            }
            catch (Exception inner)
            {
                throw new ApplicationException("outer", inner);
            }
        }

        /// <summary>
        /// The fixed stack trace lets the line number parsing be checked on an exception that is
        /// never thrown, whose real StackTrace would be null.
        /// </summary>
        private sealed class TracedException : Exception
        {
            public override string StackTrace
            {
                get { return "   at Orders.Send() in C:\\src\\Orders.cs:line 123"; }
            }
        }

        [Fact]
        public void ExceptionLogEntriesListInnerExceptionsFirst()
        {
            Exception caught = Record.Exception(() => Fail());
            var fault = MessageFault.CreateFault(new FaultCode("Sender"), "Bad order");

            // Entries come innermost first, one per exception in the chain; the fault supplies the
            // code name and reason, and the 7 argument ends up as UserId.
            var entries = ExceptionHelper.GetExceptionEntry(caught, null, fault, 2, 7, LogType.Error, ModuleType.None);

            Assert.Equal(2, entries.Count);
            Assert.Equal("inner", entries[0].ExceptionMessage);
            Assert.Equal("outer", entries[1].ExceptionMessage);
            Assert.Equal("Fail", entries[1].MemberAccessed);
            Assert.Equal("UtilityTests", entries[1].TypeName);
            Assert.Equal("Sender", entries[1].ProvidedFault);
            Assert.Equal("Bad order", entries[1].ProvidedMessage);
            Assert.Equal(7, entries[0].UserId);

            var method = typeof(UtilityTests).GetMethod("ExceptionLogEntriesListInnerExceptionsFirst");
            // A supplied method replaces the member name only on the outermost entry, while the
            // inner entry keeps the member from its own stack trace.
            entries = ExceptionHelper.GetExceptionEntry(caught, method, null, 2, 7, LogType.Error, ModuleType.None);
            Assert.Equal("ExceptionLogEntriesListInnerExceptionsFirst", entries[1].MemberAccessed);
            Assert.Equal("Fail", entries[0].MemberAccessed);

            // The string overload produces a single entry marked as a custom message, with its
            // type name taken from the method's declaring type.
            var custom = Assert.Single(ExceptionHelper.GetExceptionEntry("note", method, 2, 7, LogType.Error, ModuleType.None));
            Assert.Equal("Custom message", custom.ExceptionName);
            Assert.Equal("UtilityTests", custom.TypeName);
            Assert.Equal(123, ExceptionHelper.GetExceptionEntry(new TracedException(), method, null, 2, 7, LogType.Error, ModuleType.None)[0].LineNumber);
        }

        [Fact]
        public void AFreeLockIsTakenAndAHeldOneTimesOut()
        {
            var target = new object();
            // A free lock is taken, and leaving the using block releases it.
            using (TimedLock.Lock(target))
            {
            }
            using (TimedLock.Lock(target, TimeSpan.FromMilliseconds(100)))
            {
            }
            using (var held = new ManualResetEvent(false))
            using (var release = new ManualResetEvent(false))
            {
                // The monitor must be held by another thread, because a monitor is reentrant and
                // the test thread would simply acquire it again.
                var holder = new Thread(() => { lock (target) { held.Set(); release.WaitOne(); } });
                holder.Start();
                // Waiting on held ensures the holder owns the lock before the timed attempt
                // starts.
                held.WaitOne();
                // The 50 ms attempt cannot succeed while the holder waits on release, so it
                // throws.
                Assert.Throws<LockTimeoutException>(() => TimedLock.Lock(target, 50));
                // Releasing and joining before the using blocks end keeps the holder from waiting
                // on a disposed event.
                release.Set();
                holder.Join();
            }
        }

        [Fact]
        public void NullStringsBecomeEmpty()
        {
            Assert.Equal("", ((string)null).EmptyWhenNull());
            Assert.Equal("ABC", "ABC".EmptyWhenNull());
        }

        [Fact]
        public void BseTradeNumbersAreValidatedAndParsed()
        {
            // The 17 characters are a yyyyMMdd date, 20080115, followed by a 9-digit sequence,
            // 000001234, which parses to 1234.
            var number = new DealBSENumberHelper("20080115000001234");
            Assert.True(number.IsValid);
            Assert.Equal(1234, number.BSENumber);
            Assert.Equal(new DateTime(2008, 1, 15), number.Date);
            // An embedded trade number in text is replaced by its sequence number.
            Assert.Equal("deal 1234 done", DealBSENumberHelper.ReplaceBSENumberInString("deal 20080115000001234 done"));

            // Leap days are checked against the full Gregorian rules: 2012 and 2000 are valid,
            // while 2011 and 2100 are not, and 31 April is rejected.
            Assert.True(DealBSENumberHelper.DealBSENumberIsValid("20120229000000001"));
            Assert.True(DealBSENumberHelper.DealBSENumberIsValid("20000229000000001"));
            Assert.False(DealBSENumberHelper.DealBSENumberIsValid("20110229000000001"));
            Assert.False(DealBSENumberHelper.DealBSENumberIsValid("21000229000000001"));
            Assert.False(DealBSENumberHelper.DealBSENumberIsValid("20080431000000001"));
            // A 16-character string fails the length check, and the parsed sequence number is then
            // null.
            Assert.False(DealBSENumberHelper.DealBSENumberIsValid("2008011500000123"));
            var invalid = new DealBSENumberHelper("2008011500000123");
            Assert.False(invalid.IsValid);
            Assert.Null(invalid.BSENumber);
        }

        [Fact]
        public void ClosedTradesAreImportedFromCommentedLines()
        {
            string file = Path.GetTempFileName();
            try
            {
                // Three lines are written: two have a trade number, a settlement date and a '#'
                // comment, and one has no '#'.
                File.WriteAllText(file, "20080115000001234;2008-01-17#first\n20080116000000007;2008-01-18#second\nno comment here\n");

                var trades = ImportHelper.ParseClosedTrades(file);

                // Only the two lines with a '#' comment become trades, in file order.
                Assert.Equal(2, trades.Count);
                Assert.Equal("20080115000001234", trades[0].BSETradeNo);
                // The settlement date comes from the second field, before the '#'.
                Assert.Equal(new DateTime(2008, 1, 18), trades[1].SettlementDate);
                // Opening with FileShare.None succeeds only if the parser has closed its handle on
                // the file.
                File.Open(file, FileMode.Open, FileAccess.ReadWrite, FileShare.None).Dispose();
            }
            finally
            {
                // The temp file is deleted even when an assertion fails.
                File.Delete(file);
            }
        }
    }
}
