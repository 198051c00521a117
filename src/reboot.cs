namespace upg
{
    //для перезагрузки программы
    class reboot
    {
    }
}
