namespace MyPCFontChecker
{
    /// <summary>
    /// Asks before the checked fonts are deleted: OK gives DialogResult.OK, the close button Cancel.
    /// </summary>
    public class MessageDeleteForm : MessageYForm
    {
        public MessageDeleteForm()
        {
            lbMsgTitleText.Text = "삭제 - 내 PC 폰트 점검기";
            lbMsgData.Text = "선택하신 폰트를 삭제하시겠습니까?\n삭제된 폰트 파일은 되돌릴 수 없습니다.";
        }
    }
}
