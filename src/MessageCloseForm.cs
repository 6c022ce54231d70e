namespace MyPCFontChecker
{
    /// <summary>
    /// Asks before the program closes: OK gives DialogResult.OK, the close button Cancel.
    /// </summary>
    public class MessageCloseForm : MessageYForm
    {
        public MessageCloseForm()
        {
            lbMsgTitleText.Text = "종료 - 내 PC 폰트 점검기";
            lbMsgData.Text = "프로그램을 종료하시겠습니까?\n점검 결과는 삭제됩니다.";
        }
    }
}
