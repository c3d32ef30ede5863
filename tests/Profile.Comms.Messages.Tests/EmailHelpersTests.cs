/*
 * Fixes by example how ToMailAddressList splits a string into address entries.
 */
using System.Collections.Generic;
using Xunit;

namespace Profile.Comms.Messages.Tests;

public class EmailHelpersTests
{
    [Fact]
    public void ToMailAddressList_SplitsByItsRules()
    {
        Assert.Equal(new List<string> { "a;b", "c" }, "a;b, c".ToMailAddressList());
        Assert.Equal(new List<string> { "a", "b" }, " a ; b ".ToMailAddressList());
        // Empty entries are kept, and a single address keeps its surrounding spaces.
        Assert.Equal(new List<string> { "a", "", "b" }, "a,,b".ToMailAddressList());
        Assert.Equal(new List<string> { " a@x.org " }, " a@x.org ".ToMailAddressList());
    }
}
