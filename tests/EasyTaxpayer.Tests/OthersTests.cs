using Xunit;

namespace EasyTaxpayer.Tests;

/// <summary>
/// The delete checks the person list asks before it deletes (DeleteChecks): the protected record is
/// refused with one notice before the data file is read.
/// </summary>
public class OthersTests
{
    [Fact]
    public void DeletingTheDefaultPersonIsRefusedWithOneNotice()
    {
        int shown = TestApp.Messages.Count;

        Assert.False(TestApp.Ui(() => DeleteChecks.CanDeleteCommonRecord(1)));
        Assert.Equal(shown + 1, TestApp.Messages.Count);
    }

    [Fact]
    public void EachVariantRefusesItsOwnProtectedRecord()
    {
        Assert.False(TestApp.Ui(() => DeleteChecks.CanDeleteNonZeroRecord(0)));
        Assert.False(TestApp.Ui(() => DeleteChecks.CanDeleteBasicRecord(1)));
    }
}
