/*
 * Read-only view of a conversion: exchange rate, decimal places, source and target Currency.
 */
using Veldetec.GALNEREL.Common.BusinessObjects;

namespace Veldetec.GALNEREL.Common.Utils
{
    public interface ICurrencyConversion
    {
        decimal ExchangeRate { get;  }
        int DecimalPlaces { get;  }
        Currency FromCurrency { get;  }
        Currency ToCurrency { get; }
    }
}
