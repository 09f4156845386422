/* Stand-in for the flash programmer Flash\Flash.exe (a host program). A native executable, so that
 * Mono names its process "Flash", the name the program waits on: it shows the stand-in window
 * FlashWindow.exe beside it (Flash.cs) with mono and ends when that window closes. SIGTERM closes
 * the window too. stubs/start.sh builds it with gcc into the program's Flash folder. */
#include <errno.h>
#include <signal.h>
#include <string.h>
#include <sys/wait.h>
#include <unistd.h>

static pid_t window;

static void end(int signal_number)
{
    if (window > 0)
        kill(window, SIGTERM);
}

int main(void)
{
    char path[4096];
    ssize_t length = readlink("/proc/self/exe", path, sizeof path - 32);
    int status;

    if (length < 0)
        return 1;
    path[length] = 0;
    strcpy(strrchr(path, '/') + 1, "FlashWindow.exe");
    signal(SIGTERM, end);
    window = fork();
    if (window == 0)
    {
        execlp("mono", "mono", path, (char *)0);
        _exit(127);
    }
    while (window > 0 && waitpid(window, &status, 0) < 0 && errno == EINTR)
        ;
    return window > 0 ? 0 : 1;
}
