/*
 * Tests value semantics of market catalog IDs, virtual currencies and profile rank changes, plus
 * two request helpers. BackEndRequest is a minimal IRequest<string> whose Status the tests set
 * directly and whose Result is fixed at "done".
 */
using System;
using Carbon.Online.Market;
using Carbon.Online.Profile;
using Xunit;

namespace Carbon.Online.Tests
{
    public class MarketProfileRequestTests
    {
        /// <summary>
        /// Stands in for a request that the caller's platform back-end hands in.
        /// </summary>
        private class BackEndRequest : IRequest<string>
        {
            public RequestStatus Status { get; set; }
            public string Result { get { return "done"; } }
            public string ErrorMessage { get { return null; } }
            public IRequestError Error { get { return null; } }
            /// <summary>
            /// These event accessors discard handlers, so nothing is ever raised.
            /// </summary>
            public event RequestStatusChanged OnStatusChanged { add { } remove { } }
            public event RequestStatusChanged StateChanged { add { } remove { } }
            public bool Execute() { return true; }
            public bool Terminate() { return false; }
        }

        [Fact]
        public void CatalogItemIdsCompareAndOrderById()
        {
            MarketCatalogItemID id = new MarketCatalogItemID(7);

            Assert.True(id == new MarketCatalogItemID(7));
            Assert.True(id.Equals((object)new MarketCatalogItemID(7)));
            // A boxed int 7 is not equal to an ID of 7; only another MarketCatalogItemID can
            // match.
            Assert.False(id.Equals((object)7));
            Assert.False(id.Equals(null));
            Assert.True(id != MarketCatalogItemID.kInvalidID);
            // The invalid ID holds -1, and ordering follows the numeric ID, so 7 sorts before 9.
            Assert.Equal(-1, MarketCatalogItemID.kInvalidID.ID);
            Assert.True(id.CompareTo(new MarketCatalogItemID(9)) < 0);
            Assert.Equal("7", id.ToString());
        }

        [Fact]
        public void VirtualCurrencyEqualityNeedsAmountButOrderingDoesNot()
        {
            // The two arguments are an ID and an amount; equality needs both to match.
            MarketVirtualCurrency gold = new MarketVirtualCurrency(1, 100);

            Assert.True(gold.Equals((object)new MarketVirtualCurrency(1, 100)));
            Assert.False(gold.Equals((object)new MarketVirtualCurrency(1, 50)));
            Assert.False(gold.Equals((object)new MarketVirtualCurrency(2, 100)));
            // Ordering looks at the ID only, so the amounts 100 and 50 compare as 0.
            Assert.Equal(0, gold.CompareTo(new MarketVirtualCurrency(1, 50)));
            Assert.True(gold.CompareTo(new MarketVirtualCurrency(2, 0)) < 0);
        }

        [Fact]
        public void RankChangesCompareBothMmrValues()
        {
            PlayerProfileRankChange change = new PlayerProfileRankChange(1000, 1032);

            Assert.True(change.Equals(new PlayerProfileRankChange(1000, 1032)));
            Assert.False(change.Equals(new PlayerProfileRankChange(1000, 1000)));
            // None is the change from -1 to -1.
            Assert.True(PlayerProfileRankChange.None.Equals(new PlayerProfileRankChange(-1, -1)));
        }

        [Theory]
        [InlineData(RequestStatus.Inactive, false)]
        [InlineData(RequestStatus.Active, false)]
        [InlineData(RequestStatus.PartialResult, false)]
        [InlineData(RequestStatus.Success, true)]
        [InlineData(RequestStatus.Error, true)]
        public void RequestIsCompleteOnSuccessOrError(RequestStatus status, bool complete)
        {
            // Only Success and Error count as complete; PartialResult does not.
            Assert.Equal(complete, new BackEndRequest { Status = status }.IsComplete());
        }

        [Fact]
        public void ResultCastGivesTheTypedRequestOrNull()
        {
            IRequest request = new BackEndRequest();

            Assert.Equal("done", request.ResultCastAs<string>().Result);
            // The request is an IRequest<string>, so casting to int gives null instead of
            // throwing.
            Assert.Null(request.ResultCastAs<int>());
        }
    }
}
