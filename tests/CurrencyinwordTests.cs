using Xunit;

public class CurrencyinwordTests
{
    [Fact]
    public void AmountInWordsGroupsLakhsAndCrores()
    {
        Currencyinword words = new Currencyinword();

        Assert.Equal("Two crores Thirty Four lakhs Fifty Six thousands Seven hundred and Eighty Nine",
            words.GetNumberAsWords(23456789));
        Assert.Equal("One lakh Five thousands", words.GetNumberAsWords(105000));
    }
}
