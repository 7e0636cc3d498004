/* Stand-in for the hot key calls of Windows' user32, which Mono lacks: both report success.
   Built as libuser32.so, where Mono looks for user32.dll. */
int RegisterHotKey(void *hWnd, int id, unsigned int fsModifiers, unsigned int vk)
{
    return 1;
}

int UnregisterHotKey(void *hWnd, int id)
{
    return 1;
}
