/*
 * Tests that MData.OpenDoor accepts one code and refuses two, and that each refusal appends one
 * row to erreurs.csv.
 */
using Digicode_Final;
using Xunit;

public class MDataTests
{
    [Fact]
    public void OpenDoor()
    {
        // Counting first lets the file already hold earlier rows.
        int n = MData.MyExcel("erreurs.csv", true).Count;
        Assert.True(MData.OpenDoor("1002", "1234", "Bat"));
        Assert.False(MData.OpenDoor("1001", "0", "Bat"));
        Assert.False(MData.OpenDoor("1002", "5678", "Info"));
        error[] errors = MData.StringsToErrors(MData.MyExcel("erreurs.csv", true));
        Assert.Equal(n + 2, errors.Length);
        // The newest row must be the second refusal.
        Assert.Equal("1002Info", errors[n + 1].matricule + errors[n + 1].porte);
    }
}
