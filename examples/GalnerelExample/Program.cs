/*
 * Runs three GALNEREL helpers in turn on the main thread while a splash form reports each step
 * through Splasher. Caption and OperationNumber are set before Show, each Status is set before its
 * step, and the sleeps hold each status for a set time. ExampleSplash records the thread that
 * builds it so that, after Close, Main can join that thread and print its last line only once that
 * thread has finished.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Veldetec.GALNEREL.Common.BusinessObjects;
using Veldetec.GALNEREL.Common.Splash;
using Veldetec.GALNEREL.Common.Utils;

namespace GalnerelExample
{
    /// <summary>The GALNEREL splash form; remembers the thread that shows it, so that Main can wait for it to end.</summary>
    internal sealed class ExampleSplash : SpashForm
    {
        /// <summary>
        /// Null until a splash is constructed; if Show had not built one by the end of Main, the
        /// Join there would throw NullReferenceException.
        /// </summary>
        public static Thread ShowingThread;

        public ExampleSplash()
        {
            ShowingThread = Thread.CurrentThread;
        }
    }

    internal static class Program
    {
        /// <summary>
        /// Shows the splash screen while it converts 100 EUR to BGN, parses a BSE trade number and wraps an order
        /// for GALNERELWeb; prints the results and closes the splash.
        /// </summary>
        private static void Main()
        {
            Splasher.Caption = "GALNEREL example";
            Splasher.OperationNumber = 3;
            Splasher.Show(typeof(ExampleSplash));
            Thread.Sleep(500);

            Splasher.Status = "Converting currency";
            var currencies = new List<CurrencyDetails>
            {
                new CurrencyDetails
                {
                    // The pair's change value is 1.95583, so 100 EUR is 195.583 BGN before any
                    // rounding; DecimalRound 2 goes with the pair into the conversion.
                    CurrencyID = (int)Currency.EUR,
                    Currency = "EUR",
                    CurrencyPairs = new List<CurrencyPairDetails>
                    {
                        new CurrencyPairDetails { OtherCurrencyId = (int)Currency.BGN, ChangeValue = new CurrencyPairValue { ChangeValue = 1.95583m }, DecimalRound = 2 }
                    }
                }
            };
            var conversion = CurrencyConversion.DetermineConversion(currencies, Currency.EUR, Currency.BGN);
            Console.WriteLine("100 EUR = {0} BGN", conversion.Convert(100m));
            Thread.Sleep(300);

            Splasher.Status = "Parsing a BSE trade number";
            var trade = new DealBSENumberHelper("20080115000001234");
            Console.WriteLine("BSE trade 20080115000001234: valid {0}, number {1}, date {2:yyyy-MM-dd}", trade.IsValid, trade.BSENumber, trade.Date);
            Thread.Sleep(300);

            Splasher.Status = "Wrapping an order for GALNERELWeb";
            string xml = GALNERELWebSerializer.BroadcastSerialize(new OrderDetails { OrderID = 77, EmissionID = 5 }, Operation.Change);
            // The deserialized bridge is what the printout reads, so the line shows what came back
            // through the XML rather than the object passed in.
            var bridge = GALNERELWebSerializer.BroadcastDeserialize(xml);
            Console.WriteLine("Order wrapped in {0} characters of XML: {1} {2} of order {3}", xml.Length, bridge.ObjectType, bridge.ActionType, bridge.Order.OrderID);
            Thread.Sleep(300);

            Splasher.Close();
            ExampleSplash.ShowingThread.Join();
            Console.WriteLine("Splash closed");
        }
    }
}
