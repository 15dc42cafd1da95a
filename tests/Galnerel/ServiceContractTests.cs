/*
 * Checks that every WCF service contract interface in the assembly holding UserDetails can be
 * described, and that the UserDetails graph survives a data contract round trip. Reflection finds
 * interfaces marked with ServiceContractAttribute, and a WCF contract description is built for
 * each one. Two named update operations must declare SessionExpirationException as a fault detail.
 * A populated UserDetails is then serialized to memory and read back, and the portfolio lookup
 * helpers are queried on the copy rather than the original.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Description;
using Veldetec.GALNEREL.Common.BusinessObjects;
using Veldetec.GALNEREL.Common.Exceptions;
using Veldetec.GALNEREL.Common.Interfaces;
using Xunit;

namespace Tests.Galnerel
{
    public class ServiceContractTests
    {
        [Fact]
        public void EveryServiceContractLoadsAndUserDetailsRoundTrips()
        {
            var contracts = typeof(UserDetails).Assembly.GetTypes()
                .Where(t => t.IsInterface && t.IsDefined(typeof(ServiceContractAttribute), false)).ToList();
            // The exact count pins the set of contracts, so adding or removing a service contract
            // interface fails here until the number is changed.
            Assert.Equal(74, contracts.Count);
            foreach (var contract in contracts)
            {
                // GetContract builds the description by reflection and throws for a contract whose
                // operation attributes it cannot accept, so each interface must also have at least
                // one operation.
                Assert.NotEmpty(ContractDescription.GetContract(contract).Operations);
            }
            // Operations.Find returns null for an unknown operation name, which would make the
            // Faults access in the loop throw instead of failing the assertion.
            foreach (var update in new[] { ContractDescription.GetContract(typeof(IStopOrders)).Operations.Find("StopOrdersUpdate"),
                ContractDescription.GetContract(typeof(IMarketWatcherSingleService)).Operations.Find("UpdateMarketWatcher") })
            {
                Assert.Contains(update.Faults, fault => fault.DetailType == typeof(SessionExpirationException));
            }

            var user = new UserDetails
            {
                UserId = 5,
                UserMetas = new UserMetaDetails { FirstName = "Ivan", LastName = "Petrov", EGNChar = "7501011234" },
                UserIBANs = new List<UserIBANDetails> { new UserIBANDetails { UserIBANId = 3 } },
                UserPortfolia = new List<UserPortfolioDetails>
                {
                    new UserPortfolioDetails
                    {
                        // Only the IBAN with id 3 exists, and it is referenced both as the
                        // analytical IBAN and in the portfolio IBAN list, so the lookups below can
                        // resolve it.
                        UserPortfolioID = 1, IsActive = true, AnalyticalIBANId = 3, DefaultIBANId = -1,
                        PortfolioIBANList = new List<UserPortfolioIBANDetails> { new UserPortfolioIBANDetails { UserIBANID = 3 } },
                        Shares = new List<PortfolioDetails> { new PortfolioDetails { EmissionID = 7 } }
                    }
                }
            };
            var serializer = new DataContractSerializer(typeof(UserDetails));
            var stream = new MemoryStream();
            serializer.WriteObject(stream, user);
            // WriteObject leaves the stream positioned at its end, and reading from there would
            // find no XML.
            stream.Position = 0;
            var copy = (UserDetails)serializer.ReadObject(stream);

            // Each assertion reads the deserialized copy: the full name is first and last name
            // joined by a space, and portfolio 1 is found by id with its share, analytical IBAN
            // and single portfolio IBAN intact.
            Assert.Equal("Ivan Petrov", copy.FullUserName);
            Assert.Equal(7, copy.FindUserPortfolio(1).Shares[0].EmissionID);
            Assert.Equal(3, copy.AnalyticalPortfolioIBAN(1).UserIBANId);
            Assert.Single(copy.PortfolioIBANs(1));
        }
    }
}
