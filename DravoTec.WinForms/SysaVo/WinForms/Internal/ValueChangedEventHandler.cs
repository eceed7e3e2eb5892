namespace SysaVo.WinForms.Internal
{
	public delegate void ValueChangedEventHandler<T>(object sender, ValueChangedEventArgs<T> e);
}
