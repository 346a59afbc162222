-- The game's Lua layer is not in this repository. This is the plainest start it needs: the globals
-- that EntryPoint calls during start and every frame, and the preload step function, which
-- EntryPoint calls once per frame until it returns true.

local login = {}

function SetUserName(user, pwd, ip, port)
	login.user, login.pwd, login.ip, login.port = user, pwd, ip, port
end

function SetCreateConsole(create)
end

-- ids of the game commands that must not be sent
function GetGameDataSendFilter()
	return {}
end

-- resource paths that the resource manager never releases
function GetDontReleaseResPath()
	return {}
end

function StartGame()
	print(string.format("StartGame: user %s, server %s:%s", tostring(login.user), tostring(login.ip), tostring(login.port)))
end

function TickGame(dt)
end

function LateTickGame(dt)
end

function OnApplicationPause(paused)
end

function OnUnityLog(logType, text)
end

return function()
	return true
end
