using System.Runtime.CompilerServices;

using Com.Lansavan.Core.Data.Metrics.Aggregated;
using Com.Lansavan.Core.Data.Metrics.Aggregated.Ingamepurchase;
using Com.Lansavan.Core.Data.Metrics.Aggregated.Events;
using Com.Lansavan.Core.Data.Metrics.Aggregated.Currencyaccrual;
