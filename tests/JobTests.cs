using Xunit;

/// <summary>One short test a job of JOBS.md, pressed through the player.</summary>
public class JobTests : GameTest
{
	[Fact]
	public void PickUpAnItem()
	{
		EnterRoom();
		string[] lines = Play("Moves.Item1get1no45");
		Assert.True(Flags[1] && Flags[78]);
		Assert.Contains("AudioManager plays se1", lines);
		Assert.Equal(-109500f, X("PanelRooms"));
		Assert.Equal(0f, X("PanelItems"));
	}
}
