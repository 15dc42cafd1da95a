/*
 * Chooses how to turn an amount in one currency into another, then applies that choice.
 * DetermineConversion looks up the source currency and its pair for the target in a currency list.
 * It returns a ConversionRequired holding the pair's rate and rounding places, or a
 * NoConversionNeeded when the currencies match or any lookup fails. The Convert extension
 * multiplies and rounds only for ConversionRequired and returns any other value as it is. Callers
 * therefore call DetermineConversion first and then Convert for each amount.
 */
using System.Linq;
using Veldetec.GALNEREL.Common.BusinessObjects;
using System.Collections.Generic;

namespace Veldetec.GALNEREL.Common.Utils
{
    /// <summary>
    /// Represents conversion that doesn't require any operations.
    /// When we convert from one currency to itself.
    /// </summary>
    public class NoConversionNeeded : ICurrencyConversion
    {
        public decimal ExchangeRate
        {
            // The rate is fixed at 1 and has no setter, so this type never scales an amount.
            get { return 1; }
        }

        private int _decimalPlaces;
        public int DecimalPlaces
        {
            get { return _decimalPlaces; }
            private set { _decimalPlaces = value; }
        }

        private Currency fromCurrency;
        public Currency FromCurrency
        {
            get { return fromCurrency; }
            private set { fromCurrency = value; }
        }

        private Currency toCurrency;
        public Currency ToCurrency
        {
            get { return toCurrency; }
            private set { toCurrency = value; }
        }

        public NoConversionNeeded(Currency currency, int decimalPlaces)
        {
            this.DecimalPlaces = decimalPlaces;
            this.FromCurrency = currency;
            this.ToCurrency = currency;
        }

        /// <summary>
        /// Without an explicit count the wrapper carries 2 decimal places, but Convert does not
        /// round for this type.
        /// </summary>
        public NoConversionNeeded(Currency currency) :
            this(currency, 2)
        { }
    }

    /// <summary>
    /// Represends actual conversion between two currencies.
    /// When conversion is actually performed.
    /// </summary>
    public class ConversionRequired : ICurrencyConversion
    {
        private decimal exchangeRate;
        public decimal ExchangeRate
        {
            get { return exchangeRate; }
            private set { exchangeRate = value; }
        }

        private int _decimalPlaces;
        public int DecimalPlaces
        {
            get { return _decimalPlaces; }
            private set { _decimalPlaces = value; }
        }

        private Currency fromCurrency;
        public Currency FromCurrency
        {
            get { return fromCurrency; }
            private set { fromCurrency = value; }
        }

        private Currency toCurrency;
        public Currency ToCurrency
        {
            get { return toCurrency; }
            private set { toCurrency = value; }
        }

        /// <summary>
        /// Values are stored as given with no checks; ExchangeRate and DecimalPlaces feed Convert
        /// directly.
        /// </summary>
        public ConversionRequired(decimal exchangeRate, int decimalPlaces, Currency fromCurrency, Currency toCurrency)
        {
            this.ExchangeRate = exchangeRate;
            this.DecimalPlaces = decimalPlaces;
            this.FromCurrency = fromCurrency;
            this.ToCurrency = toCurrency;
        }
    }

    /// <summary>
    /// Handles currency conversion. Returns conversion info in wrapper specific to the conversion requirements.
    /// </summary>
    public static class CurrencyConversion
    {
        /// <summary>
        /// Determines whether conversion is necessary and gets conversion info.
        /// </summary>
        /// <param name="currencies">List of currencies.</param>
        /// <param name="fromCurrency">From Currency.</param>
        /// <param name="toCurrency">To Currency.</param>
        /// <returns>Conversion wrapper.</returns>
        public static ICurrencyConversion DetermineConversion(List<CurrencyDetails> currencies, Currency fromCurrency, Currency toCurrency)
        {
            // Same currency - no conversion is needed.
            if (fromCurrency == toCurrency)
            {
                return new NoConversionNeeded(toCurrency);
            }
            else if (currencies == null)
            {
                // A null list, like the later missing-currency and missing-pair cases, falls back
                // to NoConversionNeeded for the target currency. Convert then returns the amount
                // unchanged even though the two currencies differ.
                return new NoConversionNeeded(toCurrency);
            }
            else
            {
                // Only the first entry whose CurrencyID equals the source enum's integer value is
                // used; later duplicates are ignored.
                var currencyDetails = currencies.FirstOrDefault(x => x.CurrencyID == (int)fromCurrency);

                if (currencyDetails == null)
                {
                    return new NoConversionNeeded(toCurrency);
                }
                else
                {
                    // Within that entry, the first pair whose OtherCurrencyId equals the target's
                    // integer value is taken.
                    var currencyPairDetails = currencyDetails.CurrencyPairs.FirstOrDefault(t => t.OtherCurrencyId == (int)toCurrency);

                    if (currencyPairDetails == null)
                    {
                        return new NoConversionNeeded(toCurrency);
                    }
                    else
                    {
                        return new ConversionRequired(currencyPairDetails.ChangeValue.ChangeValue, currencyPairDetails.DecimalRound.Value, fromCurrency, toCurrency);
                    }
                }
            }
        }

        /// <summary>
        /// Performs currency conversion.
        /// </summary>
        /// <param name="conversion">Requires currency conversion.</param>
        /// <param name="value">Value to be converted.</param>
        public static decimal Convert(this ICurrencyConversion conversion, decimal value)
        {
            // The check is on the concrete class, so any ICurrencyConversion that is not
            // ConversionRequired passes the value through unrounded. Example: rate 1.5, 2 places
            // and value 10.25 give 15.375, which goes to CurrencyHelper.RoundValue with 2 places.
            if (conversion is ConversionRequired)
            {
                return CurrencyHelper.RoundValue(value * conversion.ExchangeRate, conversion.DecimalPlaces);
            }
            else
            {
                return value;
            }
        }
    }
}
