/*
 * user32.dll の代わり (stand-in, Linux + mono 用)。braderel.exe.config の dllmap で読み込まれる。
 * AnimationForm が呼ぶ AnimateWindow だけ: ウィンドウの表示・非表示は mono の Windows Forms が行うので、
 * アニメーションの時間だけ待って、成功 (0 以外) を返す。
 */
#include <unistd.h>

int AnimateWindow(void *hwnd, unsigned int time, unsigned int flags)
{
	usleep(time * 1000);
	return 1;
}
