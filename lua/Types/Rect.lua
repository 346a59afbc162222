-- Rect as a plain table {x, y, width, height}; LuaStatic.Read/WriteRectFromLua use these fields
-- and give tables written from C# this metatable.
Rect = Rect or {}
local Rect = Rect
Rect.__index = Rect

function Rect.New(x, y, width, height)
    return setmetatable({x = x or 0, y = y or 0, width = width or 0, height = height or 0}, Rect)
end

setmetatable(Rect, {__call = function(_, x, y, width, height) return Rect.New(x, y, width, height) end})

Rect.__eq = function(a, b) return a.x == b.x and a.y == b.y and a.width == b.width and a.height == b.height end
Rect.__tostring = function(a) return string.format("(x:%g, y:%g, width:%g, height:%g)", a.x, a.y, a.width, a.height) end

return Rect
