using Classic;
using Xunit;

namespace Classic.Tests
{
    // The weighbridge indicators' frame parsers: the weight of a good frame, and the last weight
    // kept when a frame is broken.
    public class BaskoolDataTests
    {
        [Fact]
        public void Pu800_reads_the_weight_between_question_marks_and_keeps_it_on_a_broken_frame()
        {
            var parser = new BaskoolData_PU800();
            Assert.Equal(12340m, parser.GetWeight("xx?012340?yy"));
            Assert.Equal(12340m, parser.GetWeight("?0123?"));
        }

        [Fact]
        public void Deghat_reads_six_digits_after_stx_with_spaces_as_zeros_and_keeps_it_on_a_broken_frame()
        {
            var parser = new BaskoolData_Deghat();
            string frame = "\u0002" + " 25 60" + "123456789" + "\u0002";
            Assert.Equal(25060m, parser.GetWeight(frame));
            Assert.Equal(25060m, parser.GetWeight("\u0002 99999\u0002"));
        }
    }
}
