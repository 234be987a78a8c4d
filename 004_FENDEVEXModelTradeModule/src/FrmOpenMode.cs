/*
 * Form open modes; Add and Edit alias the Chinese members' values 0 and 1.
 */
namespace FENDEVEX.Model.TradeModule
{
    public enum FrmOpenMode
    {
        新增,

        修改,

        Add = 新增,

        Edit = 修改,
    }
}
