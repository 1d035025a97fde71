/*
 * winmm.dll の代わり (stand-in, Linux + mono 用)。braderel.exe.config の dllmap で読み込まれる。
 * Media.cs が送る mciSendString のコマンドだけを受ける:
 *   open "<ファイル>" alias A / setaudio A volume to N / play A / status A mode / stop A / close A
 * 再生は ffmpeg に任せる (ffmpeg -re -i <ファイル> -f null -: ファイルの長さどおりにデコードし、音は出さない)。
 */
#include <signal.h>
#include <spawn.h>
#include <stdio.h>
#include <string.h>
#include <sys/wait.h>
#include <unistd.h>

extern char **environ;

static char g_alias[64];    /* 開いているデバイスの別名 (空: 開いていない) */
static char g_file[4096];   /* 開いているファイル */
static pid_t g_pid = 0;     /* 再生中の ffmpeg */

static int isPlaying(void)
{
	if (g_pid > 0 && waitpid(g_pid, NULL, WNOHANG) == 0) {
		return 1;
	}
	g_pid = 0;
	return 0;
}

static void stopPlay(void)
{
	if (isPlaying()) {
		kill(g_pid, SIGTERM);
		waitpid(g_pid, NULL, 0);
	}
	g_pid = 0;
}

static void startPlay(void)
{
	char *argv[] = { "ffmpeg", "-nostdin", "-loglevel", "quiet", "-re", "-i", g_file, "-f", "null", "-", NULL };
	posix_spawn_file_actions_t fa;

	stopPlay();
	posix_spawn_file_actions_init(&fa);
	posix_spawn_file_actions_addopen(&fa, 0, "/dev/null", 0, 0);
	posix_spawn_file_actions_addopen(&fa, 1, "/dev/null", 1, 0);
	posix_spawn_file_actions_addopen(&fa, 2, "/dev/null", 1, 0);
	if (posix_spawnp(&g_pid, "ffmpeg", &fa, NULL, argv, environ) != 0) {
		g_pid = 0;
	}
	posix_spawn_file_actions_destroy(&fa);
}

int mciSendString(const char *cmd, char *ret, int retlen, int hwnd)
{
	char verb[16] = "", alias[64] = "";
	const char *q1, *q2;

	if (sscanf(cmd, "%15s", verb) != 1) {
		return 261;                                 /* MCIERR_UNRECOGNIZED_COMMAND */
	}
	if (strcmp(verb, "open") == 0) {
		q1 = strchr(cmd, '"');
		q2 = q1 ? strchr(q1 + 1, '"') : NULL;
		if (q2 == NULL || (size_t)(q2 - q1 - 1) >= sizeof(g_file) || sscanf(q2 + 1, " alias %63s", alias) != 1) {
			return 261;
		}
		if (g_alias[0] != '\0') {
			return 289;                             /* MCIERR_DUPLICATE_ALIAS */
		}
		memcpy(g_file, q1 + 1, q2 - q1 - 1);
		g_file[q2 - q1 - 1] = '\0';
		for (char *p = g_file; *p; p++) {
			if (*p == '\\') *p = '/';               /* Windows の区切り */
		}
		if (access(g_file, R_OK) != 0) {
			return 275;                             /* MCIERR_FILE_NOT_FOUND */
		}
		strcpy(g_alias, alias);
		return 0;
	}
	if (sscanf(cmd, "%*s %63s", alias) != 1 || g_alias[0] == '\0' || strcmp(alias, g_alias) != 0) {
		return 263;                                 /* MCIERR_INVALID_DEVICE_NAME */
	}
	if (strcmp(verb, "play") == 0) {
		startPlay();
	} else if (strcmp(verb, "stop") == 0) {
		stopPlay();
	} else if (strcmp(verb, "close") == 0) {
		stopPlay();
		g_alias[0] = '\0';
	} else if (strcmp(verb, "status") == 0) {
		if (ret != NULL && retlen > 0) {
			snprintf(ret, retlen, "%s", isPlaying() ? "playing" : "stopped");
		}
	} else if (strcmp(verb, "setaudio") != 0) {
		return 261;
	}
	return 0;
}
