/*
 * UhfReader.c - stand-in for the UHF reader's driver library and for the reader
 * module itself. It opens no serial port: every command works on a tag field
 * read from the file named by the environment variable UHF_TAGS.
 * Build: gcc -shared -fPIC -O2 -o libUhfReader.so stubs/UhfReader.c
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>

#define BEEP_REG   0x010   /* buzzer, 1 byte: 1 on, 0 off */
#define TIMER_REG  0x011   /* timer, 2 bytes, high byte first */

#define REG_SIZE   512
#define MAX_TAGS   256
#define EPC_WORDS  31
#define BANK_WORDS 64
#define UII_WORDS  (2 + EPC_WORDS)     /* bank 1: CRC, PC, EPC */
#define HANDLE     ((void *)0x5AA5)

typedef unsigned char u8;
typedef unsigned short u16;

typedef struct {
	int live;
	int nw[4];                      /* words per bank */
	u16 mem[4][BANK_WORDS];
	u8 lock[5], perma[5];           /* per area: kill, access, UII, TID, User */
} tag_t;

static tag_t tags[MAX_TAGS];
static int ntags, loaded, isopen;

static u8 reg[REG_SIZE], saved[REG_SIZE];
static u8 power = 26;
static u8 fmode = 0, fbase = 1, fch = 16, fspc = 2, fhop = 0;
static int fmhz = 920, fkhz = 625;

static int inv_on, inv_pos;
static int mr_on, mr_pos, mr_bank, mr_addr, mr_cnt, mr_opt, mr_bank2, mr_addr2, mr_cnt2;
static unsigned mr_pw;

static u8 sel[16][64];
static int sel_len[16], sel_chosen[16], sg_pos, sg_end;

/* update: 0 off, 1 wait RN, 2 wait size, 3 packages, -1 spoiled */
static int upd_step, upd_next, upd_last;
static unsigned upd_size, upd_total;
static u8 upd_rn[4];

/* ---- helpers ---- */

static int ok(void *h) { return isopen && h == HANDLE; }

static int hexd(int c)
{
	if (c >= '0' && c <= '9') return c - '0';
	if (c >= 'a' && c <= 'f') return c - 'a' + 10;
	if (c >= 'A' && c <= 'F') return c - 'A' + 10;
	return -1;
}

/* hex text to words; -1 if not whole words of hex or too long */
static int hexw(const char *s, u16 *w, int max)
{
	int n = (int)strlen(s), i, d;

	if (n == 0 || n % 4 || n / 4 > max) return -1;
	for (i = 0; i < n; i++) {
		if ((d = hexd(s[i])) < 0) return -1;
		if (i % 4 == 0) w[i / 4] = 0;
		w[i / 4] = (u16)(w[i / 4] << 4 | d);
	}
	return n / 4;
}

static unsigned be32(const u8 *p)
{
	return p ? (unsigned)p[0] << 24 | (unsigned)p[1] << 16 | p[2] << 8 | p[3] : 0;
}

static unsigned kill_pw(tag_t *t) { return (unsigned)t->mem[0][0] << 16 | t->mem[0][1]; }
static unsigned acc_pw(tag_t *t)  { return (unsigned)t->mem[0][2] << 16 | t->mem[0][3]; }

static int ebv(const u8 *a)
{
	if (!a) return 0;
	if (a[0] & 0x80) return (a[0] & 0x7F) << 7 | (a[1] & 0x7F);
	return a[0];
}

/* UII = PC + EPC; returns its length in bytes */
static int uii(tag_t *t, u8 *out)
{
	int n = 1 + (t->mem[1][1] >> 11), i;

	if (out)
		for (i = 0; i < n; i++) {
			out[2 * i] = (u8)(t->mem[1][1 + i] >> 8);
			out[2 * i + 1] = (u8)t->mem[1][1 + i];
		}
	return 2 * n;
}

/* CRC-16/Gen2 over PC + EPC into word 0 */
static void set_crc(tag_t *t)
{
	u8 b[2 * UII_WORDS];
	int n = uii(t, b), i, k;
	u16 c = 0xFFFF;

	for (i = 0; i < n; i++) {
		c ^= (u16)(b[i] << 8);
		for (k = 0; k < 8; k++)
			c = (c & 0x8000) ? (u16)(c << 1 ^ 0x1021) : (u16)(c << 1);
	}
	t->mem[1][0] = (u16)~c;
}

static void load_tags(void)
{
	const char *fn = getenv("UHF_TAGS");
	char line[2048], *p, *tok[4];
	FILE *f;
	tag_t *t;
	int n, i, w;
	static const int order[4] = { 1, 2, 3, 0 };  /* EPC, TID, User, Reserved */

	if (!fn || !(f = fopen(fn, "r"))) return;
	while (ntags < MAX_TAGS && fgets(line, sizeof line, f)) {
		if ((p = strchr(line, '#'))) *p = 0;
		for (n = 0, p = strtok(line, " \t\r\n"); p && n < 4; p = strtok(NULL, " \t\r\n"))
			tok[n++] = p;
		if (n == 0) continue;
		t = &tags[ntags];
		memset(t, 0, sizeof *t);
		for (i = 0; i < 4; i++) {
			int b = order[i];
			u16 *dst = b == 1 ? &t->mem[1][2] : t->mem[b];
			w = i < n ? hexw(tok[i], dst, b == 1 ? EPC_WORDS : BANK_WORDS) : 4;
			if (w < 0) break;
			if (b == 0 && w < 4) w = 4;  /* room for both passwords */
			t->nw[b] = w;
		}
		if (i < 4) continue;             /* bad line: skip */
		t->mem[1][1] = (u16)(t->nw[1] << 11);
		t->nw[1] = UII_WORDS;
		set_crc(t);
		t->live = 1;
		ntags++;
	}
	fclose(f);
}

static void do_open(void **h)
{
	*h = HANDLE;
	isopen = 1;
	if (!loaded) { load_tags(); loaded = 1; }
	memcpy(reg, saved, REG_SIZE);
	inv_on = mr_on = 0;
}

static tag_t *by_uii(const u8 *u)
{
	u8 b[2 * UII_WORDS];
	int n, i;

	if (!u) return NULL;
	n = 2 + 2 * ((u[0] >> 3) & 0x1F);
	for (i = 0; i < ntags; i++)
		if (tags[i].live && uii(&tags[i], b) == n && !memcmp(b, u, n))
			return &tags[i];
	return NULL;
}

/* does a select record pass the tag; a record is Sindex, Slen, Target, Action,
 * Bank, Ptr (1 or 2 bytes), Len (bits), Mask, Truncate */
static int sel_pass(const u8 *r, tag_t *t)
{
	int bank = r[4], i = 6, ptr, len, k, bit;

	if (r[5] & 0x80) { ptr = (r[5] & 0x7F) << 7 | (r[6] & 0x7F); i = 7; }
	else ptr = r[5];
	len = r[i];
	if (len == 0) return 1;
	if (bank > 3 || ptr + len > 16 * t->nw[bank]) return 0;
	for (k = 0; k < len; k++) {
		bit = ptr + k;
		if (((t->mem[bank][bit / 16] >> (15 - bit % 16)) & 1) !=
		    ((r[i + 1 + k / 8] >> (7 - k % 8)) & 1))
			return 0;
	}
	return 1;
}

static int takes_part(tag_t *t)
{
	int i;

	if (!t->live) return 0;
	for (i = 0; i < 16; i++)
		if (sel_chosen[i] && !sel_pass(sel[i], t)) return 0;
	return 1;
}

static tag_t *first_part(void)
{
	int i;

	for (i = 0; i < ntags; i++)
		if (takes_part(&tags[i])) return &tags[i];
	return NULL;
}

/* next participating tag from *pos on, round-robin */
static tag_t *next_part(int *pos)
{
	int k, i;

	for (k = 0; k < ntags; k++) {
		i = (*pos + k) % ntags;
		if (takes_part(&tags[i])) { *pos = i + 1; return &tags[i]; }
	}
	return NULL;
}

/* lock area of a word, -1 for none */
static int area(int bank, int addr)
{
	if (bank == 0) return addr < 2 ? 0 : addr < 4 ? 1 : -1;
	return bank + 1;
}

static int check(tag_t *t, int wr, unsigned pw, int bank, int addr, int cnt)
{
	int i, a;

	if (bank < 0 || bank > 3 || addr + cnt > t->nw[bank]) return 0x03;
	for (i = addr; i < addr + cnt; i++) {
		a = area(bank, i);
		if (a >= 0 && t->lock[a] && (wr || a <= 1) && pw != acc_pw(t)) return 0x04;
	}
	return 0;
}

static int lock_tag(tag_t *t, unsigned pw, const u8 *d)
{
	unsigned p = (unsigned)d[0] << 16 | d[1] << 8 | d[2];
	int a;

	if (pw != acc_pw(t)) return 0x04;
	for (a = 0; a < 5; a++) {
		if (t->perma[a]) continue;
		if (p >> (19 - 2 * a) & 1) t->lock[a] = p >> (9 - 2 * a) & 1;
		if (p >> (18 - 2 * a) & 1) t->perma[a] = p >> (8 - 2 * a) & 1;
	}
	return 0;
}

enum { RD, WR, ER, LK, KL, WE };

/* one tag command; returns the error byte */
static int exec(tag_t *t, int kind, unsigned pw, int bank, int addr, int cnt, u8 *d)
{
	int i, e;

	switch (kind) {
	case LK:
		return lock_tag(t, pw, d);
	case KL:
		if (!kill_pw(t) || kill_pw(t) != pw) return 0x04;
		t->live = 0;
		return 0;
	case WE:
		if (cnt < 1 || cnt > EPC_WORDS) return 0x03;
		if (t->lock[2] && pw != acc_pw(t)) return 0x04;
		for (i = 0; i < cnt; i++) t->mem[1][2 + i] = (u16)(d[2 * i] << 8 | d[2 * i + 1]);
		t->mem[1][1] = (u16)(cnt << 11);
		set_crc(t);
		return 0;
	}
	if ((e = check(t, kind != RD, pw, bank, addr, cnt))) return e;
	for (i = 0; i < cnt; i++) {
		if (kind == RD) {
			d[2 * i] = (u8)(t->mem[bank][addr + i] >> 8);
			d[2 * i + 1] = (u8)t->mem[bank][addr + i];
		} else
			t->mem[bank][addr + i] = kind == ER ? 0 : (u16)(d[2 * i] << 8 | d[2 * i + 1]);
	}
	if (bank == 1 && kind != RD) set_crc(t);
	return 0;
}

/* by UII when pUiiLen is NULL, else on the first participating tag */
static int run(void *h, int kind, const u8 *pwd, int bank, const u8 *pAddr, int cnt, u8 *d,
	       const u8 *pUii, u8 *pUiiLen, u8 *pOut, u8 *pError)
{
	tag_t *t;
	int e;

	if (!ok(h)) return 0;
	t = pUiiLen ? first_part() : by_uii(pUii);
	if (!t) { *pError = 0xFF; return 0; }
	if (pUiiLen) *pUiiLen = (u8)uii(t, pOut);
	e = exec(t, kind, be32(pwd), bank, ebv(pAddr), cnt, d);
	if (!e && kind == WE) {
		int n = uii(t, pOut);
		if (pUiiLen) *pUiiLen = (u8)n;
	}
	*pError = (u8)e;
	return !e;
}

/* ---- connection ---- */

int UhfReaderConnect(void **hCom, const char *pPort, int nBaud, u8 flag)
{
	if (!pPort || !*pPort) return 0;
	do_open(hCom);
	return 1;
}

int UhfReaderDisconnect(void **hCom, u8 flag)
{
	if (hCom) *hCom = NULL;
	isopen = 0;
	inv_on = mr_on = upd_step = 0;
	return 1;
}

int UhfEnterSleepMode(void *hCom, u8 flag) { return ok(hCom); }

/* ---- reader parameters ---- */

int UhfGetPower(void *hCom, u8 *pPower, u8 flag)
{
	if (!ok(hCom)) return 0;
	pPower[0] = power;
	return 1;
}

int UhfSetPower(void *hCom, u8 uPower, u8 flag)
{
	if (!ok(hCom) || uPower < 10 || uPower > 30) return 0;
	power = uPower;
	return 1;
}

int UhfGetFrequency(void *hCom, u8 *pFreq, u8 flag)
{
	if (!ok(hCom)) return 0;
	pFreq[0] = fmode;
	pFreq[1] = fbase;
	pFreq[2] = (u8)(fmhz >> 8);
	pFreq[3] = (u8)fmhz;
	pFreq[4] = (u8)(fkhz >> 8);
	pFreq[5] = (u8)fkhz;
	pFreq[6] = fch;
	pFreq[7] = fspc;
	pFreq[8] = fhop;
	return 1;
}

static void plan(u8 base, int mhz, int khz, u8 ch, u8 spc)
{
	fbase = base; fmhz = mhz; fkhz = khz; fch = ch; fspc = spc;
}

int UhfSetFrequency(void *hCom, u8 uMode, u8 uBase, int nStartMHz, int nStartkHz,
		    u8 uChannels, u8 uSpc, u8 uHop, u8 flag)
{
	long start, last;

	if (!ok(hCom)) return 0;
	switch (uMode) {
	case 0:
	case 1:
		if (power > 20) plan(1, uMode ? 840 : 920, 625, 16, 2);
		else plan(1, uMode ? 840 : 920, 125, 20, 2);
		break;
	case 2:
		if (power <= 20) plan(0, 865, 100, 15, 4);
		else if (power <= 27) plan(0, 865, 700, 12, 4);
		else plan(0, 865, 700, 4, 12);
		break;
	case 3:
		plan(0, 915, 0, 1, 2);
		break;
	case 4:
		start = nStartMHz * 1000L + nStartkHz;
		last = start + (long)(uChannels - 1) * uSpc * (uBase ? 125 : 50);
		if (uBase > 1 || nStartkHz < 0 || nStartkHz >= 1000 || uChannels < 1 || uSpc < 1 ||
		    uHop > 2 || start < 840000 || last > 960000)
			return 0;
		plan(uBase, nStartMHz, nStartkHz, uChannels, uSpc);
		fhop = uHop;
		break;
	default:
		return 0;
	}
	fmode = uMode;
	return 1;
}

int UhfGetVersion(void *hCom, u8 *pVersion, u8 flag)
{
	if (!ok(hCom)) return 0;
	pVersion[0] = 1; pVersion[1] = 7; pVersion[2] = 0;
	return 1;
}

int UhfGetReaderUID(void *hCom, u8 *pUid, u8 flag)
{
	static const u8 uid[12] = { 0x52, 0x4C, 0x4D, 0x00, 0x20, 0x24, 0x00, 0x01, 0x00, 0x00, 0x12, 0x34 };

	if (!ok(hCom)) return 0;
	memcpy(pUid, uid, 12);
	return 1;
}

/* ---- registers ---- */

int UhfReadRegister(void *hCom, int nAddr, int nLen, u8 *pData, u8 flag)
{
	if (!ok(hCom) || nAddr < 0 || nLen < 1 || nLen > REG_SIZE - nAddr) return 0;
	memcpy(pData, reg + nAddr, nLen);
	return 1;
}

int UhfWriteRegister(void *hCom, int nAddr, int nLen, u8 *pData, u8 flag)
{
	if (!ok(hCom) || nAddr < 0 || nLen < 1 || nLen > REG_SIZE - nAddr) return 0;
	memcpy(reg + nAddr, pData, nLen);
	return 1;
}

int UhfSaveRegister(void *hCom, u8 flag)
{
	if (!ok(hCom)) return 0;
	memcpy(saved, reg, REG_SIZE);
	return 1;
}

int UhfResetRegister(void *hCom, u8 flag)
{
	if (!ok(hCom)) return 0;
	memset(reg, 0, REG_SIZE);
	return 1;
}

/* ---- inventory ---- */

int UhfInventorySingleTag(void *hCom, u8 *pUiiLen, u8 *pUii, u8 flag)
{
	tag_t *t;

	if (!ok(hCom) || !(t = first_part())) return 0;
	*pUiiLen = (u8)uii(t, pUii);
	return 1;
}

int UhfStartInventory(void *hCom, u8 uAnti, u8 uQ, u8 flag)
{
	if (!ok(hCom)) return 0;
	inv_on = 1;
	inv_pos = 0;
	return 1;
}

int UhfReadInventory(void *hCom, u8 *pUiiLen, u8 *pUii, u8 flag)
{
	tag_t *t;

	if (!ok(hCom) || !inv_on || !(t = next_part(&inv_pos))) return 0;
	*pUiiLen = (u8)uii(t, pUii);
	return 1;
}

int UhfStopOperation(void *hCom, u8 flag)
{
	if (!ok(hCom)) return 0;
	inv_on = mr_on = 0;
	return 1;
}

/* ---- tag memory ---- */

int UhfReadDataByEPC(void *hCom, u8 *pPwd, u8 uBank, u8 *pAddr, u8 uCnt, u8 *pUii,
		     u8 *pData, u8 *pError, u8 flag)
{
	return run(hCom, RD, pPwd, uBank, pAddr, uCnt, pData, pUii, NULL, NULL, pError);
}

int UhfReadDataFromSingleTag(void *hCom, u8 *pPwd, u8 uBank, u8 *pAddr, u8 uCnt, u8 *pUiiLen,
			     u8 *pUii, u8 *pData, u8 *pError, u8 flag)
{
	return run(hCom, RD, pPwd, uBank, pAddr, uCnt, pData, NULL, pUiiLen, pUii, pError);
}

int UhfStartReadDataFromMultiTag(void *hCom, u8 *pPwd, u8 uBank, u8 *pAddr, u8 uCnt, u8 uQ,
				 u8 uOption, u8 uBank2, u8 *pAddr2, u8 uCnt2, u8 flag)
{
	if (!ok(hCom)) return 0;
	mr_pw = be32(pPwd);
	mr_bank = uBank; mr_addr = ebv(pAddr); mr_cnt = uCnt;
	mr_opt = uOption;
	mr_bank2 = uBank2; mr_addr2 = uOption ? ebv(pAddr2) : 0; mr_cnt2 = uCnt2;
	mr_on = 1;
	mr_pos = 0;
	return 1;
}

int UhfGetDataFromMultiTag(void *hCom, u8 *pUiiLen, u8 *pUii, u8 *pData, u8 *pData2,
			   u8 *pError, u8 flag)
{
	tag_t *t;
	int e;

	if (!ok(hCom)) return 0;
	if (!mr_on || !(t = next_part(&mr_pos))) { *pError = 0xFF; return 0; }
	*pUiiLen = (u8)uii(t, pUii);
	e = exec(t, RD, mr_pw, mr_bank, mr_addr, mr_cnt, pData);
	if (!e && mr_opt) e = exec(t, RD, mr_pw, mr_bank2, mr_addr2, mr_cnt2, pData2);
	*pError = (u8)e;
	return !e;
}

int UhfWriteDataByEPC(void *hCom, u8 *pPwd, u8 uBank, u8 *pAddr, u8 *pData, u8 *pUii,
		      u8 *pError, u8 flag)
{
	return run(hCom, WR, pPwd, uBank, pAddr, 1, pData, pUii, NULL, NULL, pError);
}

int UhfWriteDataToSingleTag(void *hCom, u8 *pPwd, u8 uBank, u8 *pAddr, u8 *pData, u8 *pUiiLen,
			    u8 *pUii, u8 *pError, u8 flag)
{
	return run(hCom, WR, pPwd, uBank, pAddr, 1, pData, NULL, pUiiLen, pUii, pError);
}

int UhfBlockWriteDataByEPC(void *hCom, u8 *pPwd, u8 uBank, u8 *pAddr, u8 uCnt, u8 *pData,
			   u8 *pUii, u8 *pError, u8 flag)
{
	return run(hCom, WR, pPwd, uBank, pAddr, uCnt, pData, pUii, NULL, NULL, pError);
}

int UhfBlockWriteDataToSingleTag(void *hCom, u8 *pPwd, u8 uBank, u8 *pAddr, u8 uCnt, u8 *pData,
				 u8 *pUiiLen, u8 *pUii, u8 *pError, u8 flag)
{
	return run(hCom, WR, pPwd, uBank, pAddr, uCnt, pData, NULL, pUiiLen, pUii, pError);
}

int UhfEraseDataByEPC(void *hCom, u8 *pPwd, u8 uBank, u8 *pAddr, u8 uCnt, u8 *pUii,
		      u8 *pError, u8 flag)
{
	return run(hCom, ER, pPwd, uBank, pAddr, uCnt, NULL, pUii, NULL, NULL, pError);
}

int UhfEraseDataFromSingleTag(void *hCom, u8 *pPwd, u8 uBank, u8 *pAddr, u8 uCnt, u8 *pUiiLen,
			      u8 *pUii, u8 *pError, u8 flag)
{
	return run(hCom, ER, pPwd, uBank, pAddr, uCnt, NULL, NULL, pUiiLen, pUii, pError);
}

int UhfLockMemByEPC(void *hCom, u8 *pPwd, u8 *pLockData, u8 *pUii, u8 *pError, u8 flag)
{
	return run(hCom, LK, pPwd, 0, NULL, 0, pLockData, pUii, NULL, NULL, pError);
}

int UhfLockMemFromSingleTag(void *hCom, u8 *pPwd, u8 *pLockData, u8 *pUiiLen, u8 *pUii,
			    u8 *pError, u8 flag)
{
	return run(hCom, LK, pPwd, 0, NULL, 0, pLockData, NULL, pUiiLen, pUii, pError);
}

int UhfKillTagByEPC(void *hCom, u8 *pPwd, u8 *pUii, u8 *pError, u8 flag)
{
	return run(hCom, KL, pPwd, 0, NULL, 0, NULL, pUii, NULL, NULL, pError);
}

int UhfKillTagFromSingleTag(void *hCom, u8 *pPwd, u8 *pUiiLen, u8 *pUii, u8 *pError, u8 flag)
{
	return run(hCom, KL, pPwd, 0, NULL, 0, NULL, NULL, pUiiLen, pUii, pError);
}

int UhfWriteEPCByEPC(void *hCom, u8 *pPwd, u8 uLen, u8 *pUii, u8 *pError, u8 *pEPC,
		     u8 *pWLen, u8 *pStatus, u8 *pUiiBack, u8 flag)
{
	if (!run(hCom, WE, pPwd, 0, NULL, uLen, pEPC, pUii, NULL, pUiiBack, pError)) return 0;
	*pWLen = uLen;
	*pStatus = 0;
	return 1;
}

int UhfWriteEPCToSingleTag(void *hCom, u8 *pPwd, u8 uLen, u8 *pUiiLen, u8 *pUii, u8 *pError,
			   u8 *pEPC, u8 *pWLen, u8 *pStatus, u8 flag)
{
	if (!run(hCom, WE, pPwd, 0, NULL, uLen, pEPC, NULL, pUiiLen, pUii, pError)) return 0;
	*pWLen = uLen;
	*pStatus = 0;
	return 1;
}

/* ---- select ---- */

int UhfAddSelect(void *hCom, u8 *pSelect, u8 uLen, u8 flag)
{
	if (!ok(hCom) || uLen < 1 || uLen > sizeof sel[0] || pSelect[0] > 15) return 0;
	memset(sel[pSelect[0]], 0, sizeof sel[0]);
	memcpy(sel[pSelect[0]], pSelect, uLen);
	sel_len[pSelect[0]] = uLen;
	return 1;
}

int UhfDeleteSelect(void *hCom, u8 uIndex, u8 flag)
{
	if (!ok(hCom) || uIndex > 15) return 0;
	sel_len[uIndex] = sel_chosen[uIndex] = 0;
	return 1;
}

int UhfChooseSelect(void *hCom, u8 uIndex, u8 uNum, u8 flag)
{
	int i;

	if (!ok(hCom) || uIndex + uNum > 16) return 0;
	for (i = 0; i < 16; i++)
		sel_chosen[i] = i >= uIndex && i < uIndex + uNum && sel_len[i];
	return 1;
}

int UhfStartGetSelect(void *hCom, u8 uIndex, u8 uNum, u8 flag)
{
	if (!ok(hCom) || uIndex + uNum > 16) return 0;
	sg_pos = uIndex;
	sg_end = uIndex + uNum;
	return 1;
}

int UhfGetSelect(void *hCom, u8 *pLen, u8 *pSelect, u8 flag)
{
	if (!ok(hCom)) return 0;
	while (sg_pos < sg_end && !sel_len[sg_pos]) sg_pos++;
	if (sg_pos >= sg_end) return 0;
	*pLen = (u8)sel_len[sg_pos];
	memcpy(pSelect, sel[sg_pos], sel_len[sg_pos]);
	sg_pos++;
	return 1;
}

/* ---- firmware update ---- */

int UhfUpdateInit(void **hCom, const char *pPort, int nBaud, u8 *pRN, u8 flag)
{
	int i;

	if (!pPort || !*pPort) return 0;
	do_open(hCom);
	srand((unsigned)time(NULL));
	for (i = 0; i < 4; i++) pRN[i] = upd_rn[i] = (u8)rand();
	upd_step = 1;
	return 1;
}

int UhfUpdateSendRN(void *hCom, u8 *pRN, u8 flag)
{
	if (!ok(hCom)) return 0;
	if (upd_step != 1 || memcmp(pRN, upd_rn, 4)) { upd_step = upd_step ? -1 : 0; return 0; }
	upd_step = 2;
	return 1;
}

int UhfUpdateSendSize(void *hCom, u8 *pSize, u8 flag)
{
	if (!ok(hCom)) return 0;
	if (upd_step != 2) { upd_step = upd_step ? -1 : 0; return 0; }
	upd_size = be32(pSize);
	upd_total = 0;
	upd_next = 0;
	upd_last = 0;
	upd_step = 3;
	return 1;
}

int UhfUpdateSendPackage(void *hCom, u8 uIndex, u8 uLast, int nLen, u8 *pData, u8 flag)
{
	if (!ok(hCom)) return 0;
	if (upd_step != 3 || upd_last || nLen < 0 || nLen > 1024 || uIndex != upd_next) {
		upd_step = upd_step ? -1 : 0;
		return 0;
	}
	upd_total += nLen;
	upd_next = (upd_next + 1) & 0xFF;
	upd_last = uLast != 0;
	return 1;
}

int UhfUpdateCommit(void *hCom, u8 flag)
{
	if (!ok(hCom)) return 0;
	if (upd_step != 3 || !upd_last || upd_total != upd_size) { upd_step = upd_step ? -1 : 0; return 0; }
	upd_step = 0;
	return 1;
}
