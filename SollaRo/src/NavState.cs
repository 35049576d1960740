namespace SollaRo
{
    /// <summary>
    /// 导航工具条(ucNavigation)的编辑状态
    /// </summary>
    public enum NavState
    {
        NavViewState,   //浏览
        NavAddState,    //新增
        NavEditState    //修改
    }

    /// <summary>
    /// 操作按钮(ucOperatorButtons)的状态. The forms name the same states in several ways
    /// (Add/AddNew/New/NewState/add, Edit/EditState/modify, Browse/view); those names are the same values.
    /// </summary>
    public enum NavButtonState
    {
        BtnNoDataState,  //无数据
        BtnViewState,    //浏览
        BtnAddState,     //新增
        BtnEditState,    //修改

        Browse = BtnViewState,
        view = BtnViewState,
        Add = BtnAddState,
        AddNew = BtnAddState,
        New = BtnAddState,
        NewState = BtnAddState,
        add = BtnAddState,
        Edit = BtnEditState,
        EditState = BtnEditState,
        modify = BtnEditState
    }
}
