using UnityEngine;
using Xunit;

public class BattleItemsTests
{
    /// <summary>A saved number as the game's own decode_16 reads it.</summary>
    static int Saved(string key) =>
        int.Parse(GameObject.FindWithTag("gamescripts").GetComponent<decode_16>().decode(PlayerPrefs.GetString(key), false));

    // J13: a purchase takes its price from the loot, counts it in a_l_gh and adds to the amount,
    // which the counter shows in full and the next visit reads back.
    [Fact]
    public void Shop_spends_loot_and_counts_the_amount_up()
    {
        using var game = new Game();
        Assert.Contains("txt_ak47: 30", game.Run("wait 3", "show"));
        var screen = game.Run("click kharid.kharid_tir_ak47", "wait 2", "show");
        int price = Saved("a_l_gh");
        Assert.True(price > 0);
        Assert.Contains("txt_ak47: 60", screen);
        Assert.Contains("txt_gh: " + (2000 - price), screen);
        Assert.Equal(2000 - price, manager.ghanimat);

        Engine.LoadScene("Menu");
        Assert.Contains("txt_ak47: 60", game.Run("wait 0.1", "show"));
        game.Run("click kharid.kharid_tir_ak47");
        Assert.Equal(2 * price, Saved("a_l_gh"));
    }

    [Theory]
    [InlineData(50, true)]
    [InlineData(49, false)]
    public void Shop_sells_when_the_loot_covers_the_price(int loot, bool sold)
    {
        using var game = new Game();
        game.Run("wait 3");
        Game.Save("__GH", loot);
        var screen = game.Run("click kharid.kharid_tir_kolt", "wait 2", "show");
        Assert.Equal(!sold, screen.Contains("[panel] panel_kambod"));
        Assert.Contains("txt_kolt: " + (sold ? 14 : 7), screen);
        Assert.Contains("txt_gh: " + (sold ? 0 : 49), screen);
    }

    [Theory]
    [InlineData(600, 100)]
    [InlineData(400, 400)]
    public void Reduce_takes_loot_only_when_there_is_enough(int loot, int left)
    {
        using var game = new Game();
        game.Run("wait 3");
        Game.Save("__GH", loot);
        Assert.Contains("txt_gh: " + left, game.Run("click Reduce_Ghanimat.reduce(500)", "wait 0.1", "show"));
    }
}
