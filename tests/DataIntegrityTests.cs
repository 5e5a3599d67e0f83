/*
 * Checks that a stored integrity value verifies while the Note's data is unchanged, and fails once
 * Text changes.
 */
using Rendanix.Model;
using Xunit;

public class DataIntegrityTests
{
    public class Note : DataIntegrity { public string Text { get; set; } }

    [Fact]
    public void VerifiesUntilDataChanges()
    {
        var note = new Note { Text = "a" };
        note.IntegrityValue = note.GetIntegrityValue();
        Assert.True(note.VerifyIntegrity());
        Assert.True(note.IsIntegrity);
        // Editing Text after storing the value must make verification fail.
        note.Text = "b";
        Assert.False(note.VerifyIntegrity());
        Assert.False(note.IsIntegrity);
    }
}
