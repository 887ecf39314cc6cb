/* Stand-in for the terminal's OS library coredll.dll: no key is held and no message is waiting. */

short GetAsyncKeyState(int vKey)
{
    return 0;
}

int PeekMessage(void *msg, void *window, int filterMin, int filterMax, int removeFlags)
{
    return 0;
}
